/*
 * DrawerPage is a page that shows a main page next to a drawer built from header, content and
 * footer views. Every setting is a bindable property with a CLR wrapper, covering layout sizes,
 * the scrim and the shadow. The constructor creates a style resolver bound to this page, then runs
 * theme setup. The explicit IDrawerControl members expose the main content, the resolved style,
 * the background colour and the opacity. ChildChanged keeps InternalChildren in step when a child
 * object is swapped, and the back button goes to the main page before the base Page handles it.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Navigation.Themes;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// Because of this attribute, an element written directly inside a DrawerPage in XAML is
    /// assigned to MainContent.
    /// </summary>
    [ContentProperty(nameof(MainContent))]
    public class DrawerPage : Page, IDrawerControl, IBindingContextParent {
        /// <summary>
        /// Each field is built by BindingUtils from a lambda naming its wrapper property below. The
        /// second argument, where there is one, is the default value. MainContent and the three
        /// drawer views pass no explicit default.
        /// </summary>
        public static readonly BindableProperty MainContentProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.MainContent);
        public static readonly BindableProperty DrawerContentProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerContent);
        public static readonly BindableProperty DrawerHeaderContentProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerHeaderContent);
        public static readonly BindableProperty DrawerFooterContentProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerFooterContent);
        public static readonly BindableProperty IsDrawerOpenedProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.IsDrawerOpened, false);
        public static readonly BindableProperty DrawerPositionProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerPosition, Position.Left);
        public static readonly BindableProperty DrawerBehaviorProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerBehavior, DrawerBehavior.Overlap);
        public static readonly BindableProperty DrawerBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerBackgroundColor, Xamarin.Forms.Color.Default);
        public static readonly BindableProperty AreGesturesEnabledProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.AreGesturesEnabled, true);
        /// <summary>
        /// The drawer width and height both default to a TabItemLength of 200, and their min and
        /// max bounds default to 0.0.
        /// </summary>
        public static readonly BindableProperty DrawerWidthProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerWidth, new TabItemLength(200));
        public static readonly BindableProperty DrawerMinWidthProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerMinWidth, 0.0);
        public static readonly BindableProperty DrawerMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerMaxWidth, 0.0);
        public static readonly BindableProperty DrawerHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerHeight, new TabItemLength(200));
        public static readonly BindableProperty DrawerMinHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerMinHeight, 0.0);
        public static readonly BindableProperty DrawerMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerMaxHeight, 0.0);
        public static readonly BindableProperty IsScrimEnabledProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.IsScrimEnabled, true);
        /// <summary>
        /// Color.FromRgba has no overload that takes three ints and a float, so this call uses the
        /// double overload. Xamarin.Forms clamps each channel to the 0 to 1 range, so 255 becomes
        /// 1.0 and the default is white at 30% alpha.
        /// </summary>
        public static readonly BindableProperty ScrimColorProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.ScrimColor, Color.FromRgba(255, 255, 255, 0.3f));
        public static readonly BindableProperty DrawerShadowHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerShadowHeight, 5.0);
        public static readonly BindableProperty DrawerShadowColorProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerShadowColor, Color.Gray);
        public static readonly BindableProperty DrawerShadowRadiusProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerShadowRadius, 15.0);
        public static readonly BindableProperty IsDrawerShadowVisibleProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.IsDrawerShadowVisible, true);
        /// <summary>
        /// The header, content and footer each default to an Auto height, a 0.0 minimum and a
        /// PositiveInfinity maximum. The drawer's own min and max width and height default to 0.0.
        /// </summary>
        public static readonly BindableProperty DrawerHeaderHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerHeaderHeight, TabItemLength.Auto);
        public static readonly BindableProperty DrawerHeaderMinHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerHeaderMinHeight, 0.0);
        public static readonly BindableProperty DrawerHeaderMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerHeaderMaxHeight, double.PositiveInfinity);
        public static readonly BindableProperty DrawerContentHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerContentHeight, TabItemLength.Auto);
        public static readonly BindableProperty DrawerContentMinHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerContentMinHeight, 0.0);
        public static readonly BindableProperty DrawerContentMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerContentMaxHeight, double.PositiveInfinity);
        public static readonly BindableProperty DrawerFooterHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerFooterHeight, TabItemLength.Auto);
        public static readonly BindableProperty DrawerFooterMinHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerFooterMinHeight, 0.0);
        public static readonly BindableProperty DrawerFooterMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty((DrawerPage o) => o.DrawerFooterMaxHeight, double.PositiveInfinity);

        /// <summary>
        /// The interface exposes the main content as a VisualElement, but the setter uses "as
        /// Page". Any VisualElement that is not a Page is therefore stored as null.
        /// </summary>
        VisualElement IDrawerControl.MainContent { get { return MainContent; } set { MainContent = value as Page; } }
        /// <summary>
        /// MainContent must be a whole Page, while the three drawer parts below are plain Views.
        /// </summary>
        public Page MainContent { get { return (Page)GetValue(MainContentProperty); } set { SetValue(MainContentProperty, value); } }
        public View DrawerContent { get { return (View)GetValue(DrawerContentProperty); } set { SetValue(DrawerContentProperty, value); } }
        public View DrawerHeaderContent { get { return (View)GetValue(DrawerHeaderContentProperty); } set { SetValue(DrawerHeaderContentProperty, value); } }
        public View DrawerFooterContent { get { return (View)GetValue(DrawerFooterContentProperty); } set { SetValue(DrawerFooterContentProperty, value); } }
        public bool IsDrawerOpened { get { return (bool)GetValue(IsDrawerOpenedProperty); } set { SetValue(IsDrawerOpenedProperty, value); } }
        public Position DrawerPosition { get { return (Position)GetValue(DrawerPositionProperty); } set { SetValue(DrawerPositionProperty, value); } }
        public DrawerBehavior DrawerBehavior { get { return (DrawerBehavior)GetValue(DrawerBehaviorProperty); } set { SetValue(DrawerBehaviorProperty, value); } }
        public bool AreGesturesEnabled { get { return (bool)GetValue(AreGesturesEnabledProperty); } set { SetValue(AreGesturesEnabledProperty, value); } }
        public TabItemLength DrawerWidth { get { return (TabItemLength)GetValue(DrawerWidthProperty); } set { SetValue(DrawerWidthProperty, value); } }
        public double DrawerMaxWidth { get { return (double)GetValue(DrawerMaxWidthProperty); } set { SetValue(DrawerMaxWidthProperty, value); } }
        public double DrawerMinWidth { get { return (double)GetValue(DrawerMinWidthProperty); } set { SetValue(DrawerMinWidthProperty, value); } }
        public TabItemLength DrawerHeight { get { return (TabItemLength)GetValue(DrawerHeightProperty); } set { SetValue(DrawerHeightProperty, value); } }
        public double DrawerMaxHeight { get { return (double)GetValue(DrawerMaxHeightProperty); } set { SetValue(DrawerMaxHeightProperty, value); } }
        public double DrawerMinHeight { get { return (double)GetValue(DrawerMinHeightProperty); } set { SetValue(DrawerMinHeightProperty, value); } }
        public TabItemLength DrawerHeaderHeight { get { return (TabItemLength)GetValue(DrawerHeaderHeightProperty); } set { SetValue(DrawerHeaderHeightProperty, value); } }
        public double DrawerHeaderMaxHeight { get { return (double)GetValue(DrawerHeaderMaxHeightProperty); } set { SetValue(DrawerHeaderMaxHeightProperty, value); } }
        public double DrawerHeaderMinHeight { get { return (double)GetValue(DrawerHeaderMinHeightProperty); } set { SetValue(DrawerHeaderMinHeightProperty, value); } }
        public TabItemLength DrawerContentHeight { get { return (TabItemLength)GetValue(DrawerContentHeightProperty); } set { SetValue(DrawerContentHeightProperty, value); } }
        public double DrawerContentMaxHeight { get { return (double)GetValue(DrawerContentMaxHeightProperty); } set { SetValue(DrawerContentMaxHeightProperty, value); } }
        public double DrawerContentMinHeight { get { return (double)GetValue(DrawerContentMinHeightProperty); } set { SetValue(DrawerContentMinHeightProperty, value); } }
        public TabItemLength DrawerFooterHeight { get { return (TabItemLength)GetValue(DrawerFooterHeightProperty); } set { SetValue(DrawerFooterHeightProperty, value); } }
        public double DrawerFooterMaxHeight { get { return (double)GetValue(DrawerFooterMaxHeightProperty); } set { SetValue(DrawerFooterMaxHeightProperty, value); } }
        public double DrawerFooterMinHeight { get { return (double)GetValue(DrawerFooterMinHeightProperty); } set { SetValue(DrawerFooterMinHeightProperty, value); } }

        public bool IsScrimEnabled { get { return (bool)GetValue(IsScrimEnabledProperty); } set { SetValue(IsScrimEnabledProperty, value); } }
        public Color ScrimColor { get { return (Color)GetValue(ScrimColorProperty); } set { SetValue(ScrimColorProperty, value); } }

        public bool IsDrawerShadowVisible { get { return (bool)GetValue(IsDrawerShadowVisibleProperty); } set { SetValue(IsDrawerShadowVisibleProperty, value); } }
        public double DrawerShadowRadius { get { return (double)GetValue(DrawerShadowRadiusProperty); } set { SetValue(DrawerShadowRadiusProperty, value); } }
        public Color DrawerShadowColor { get { return (Color)GetValue(DrawerShadowColorProperty); } set { SetValue(DrawerShadowColorProperty, value); } }
        public double DrawerShadowHeight { get { return (double)GetValue(DrawerShadowHeightProperty); } set { SetValue(DrawerShadowHeightProperty, value); } }

        public Color DrawerBackgroundColor { get { return (Color)GetValue(DrawerBackgroundColorProperty); } set { SetValue(DrawerBackgroundColorProperty, value); } }

        /// <summary>
        /// The style is assigned once in the constructor and never replaced.
        /// IDrawerControl.ActualStyle returns this same instance for the life of the page.
        /// </summary>
        readonly IDrawerControlStyle style;
        IDrawerControlStyle IDrawerControl.ActualStyle { get { return style; } }

        /// <summary>
        /// The style resolver is created first, so ActualStyle is already non-null when
        /// ThemeManager.Initialize receives this page. The navigation theme is then loaded through
        /// its shared loader each time a DrawerPage is constructed.
        /// </summary>
        public DrawerPage() {
            style = new DrawerPageStyleResolver(this);
            ThemeManager.Initialize(this);
            NavigationThemeLoader.Instance.LoadTheme();
        }
        /// <summary>
        /// The old child is removed before the new one is added, so the page's logical children
        /// track the current object. A null argument, or one that is not an Element, fails its
        /// pattern match and that step is skipped. If old and new are the same Element, it is
        /// removed and then added back.
        /// </summary>
        void IBindingContextParent.ChildChanged(BindableObject oldObject, BindableObject newObject) {
            if(oldObject is Element oldElement)
                InternalChildren.Remove(oldElement);
            if(newObject is Element newElement)
                InternalChildren.Add(newElement);
        }
        /// <summary>
        /// The main page gets the first chance to handle the back button. If its
        /// SendBackButtonPressed returns true, the press is consumed and base.OnBackButtonPressed
        /// is never called. When MainContent is null, or the main page does not handle the press,
        /// the base Page behaviour decides.
        /// </summary>
        protected override bool OnBackButtonPressed() {
            if(MainContent != null && MainContent.SendBackButtonPressed()) {
                return true;
            }
            return base.OnBackButtonPressed();
        }
        /// <summary>
        /// The interface member has only a setter, which writes the inherited
        /// VisualElement.BackgroundColor. This is the page background, separate from
        /// DrawerBackgroundColor.
        /// </summary>
        Color IDrawerControl.BackgroundColor {
            set { base.BackgroundColor = value; }
        }
        /// <summary>
        /// Both accessors pass straight through to the inherited VisualElement.Opacity, so the
        /// interface and the page always share one value.
        /// </summary>
        double IDrawerControl.Opacity { get { return base.Opacity; } set { base.Opacity = value; } }
    }
}
