/*
 * Defines a drawer control as a Xamarin.Forms view whose state lives entirely in bindable
 * properties: four content slots, open state, position, behavior, gestures, drawer size limits,
 * scrim, shadow and the header, content and footer section heights. The static constructor
 * registers every property through BindingUtils before any instance exists. Content views assigned
 * to the slots are parented to this view and follow its binding context. The explicit
 * IDrawerControl members expose part of this state, plus a style resolver built in the
 * constructor. Each constructor call also initializes theming for the instance and loads the
 * navigation theme.
 */
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Navigation.Themes;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// Lets XAML place a child written directly inside the element into MainContent, without a
    /// property element.
    /// </summary>
    [ContentProperty("MainContent")]
    public class DrawerView : View, IDrawerControl, IBindingContextParent {
        /// <summary>
        /// The static readonly property fields have no initializers, so this is their only
        /// assignment and it completes before any instance or wrapper can read them. Every property
        /// is registered with BindingMode.TwoWay, so a bound source is updated when the value
        /// changes on the view.
        /// </summary>
        static DrawerView() {
            // The four content slots (main, drawer, header, footer) all default to null, so an
            // empty drawer shows no views until content is assigned.
            MainContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.MainContent, null, BindingMode.TwoWay);
            DrawerContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.DrawerContent, null, BindingMode.TwoWay);
            DrawerHeaderContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.DrawerHeaderContent, null, BindingMode.TwoWay);
            DrawerFooterContentProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, View>(o => o.DrawerFooterContent, null, BindingMode.TwoWay);
            // A new drawer starts closed, sits at Position.Left, uses DrawerBehavior.Default and
            // has gestures enabled.
            IsDrawerOpenedProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.IsDrawerOpened, false, BindingMode.TwoWay);
            DrawerPositionProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Position>(o => o.DrawerPosition, Position.Left, BindingMode.TwoWay);
            DrawerBehaviorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, DrawerBehavior>(o => o.DrawerBehavior, DrawerBehavior.Default, BindingMode.TwoWay);
            AreGesturesEnabledProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.AreGesturesEnabled, true, BindingMode.TwoWay);

            // Drawer width is a TabItemLength defaulting to 200, while its min and max limits are
            // plain doubles that both default to 0.
            DrawerWidthProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerWidth, new TabItemLength(200), BindingMode.TwoWay);
            DrawerMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMaxWidth, 0, BindingMode.TwoWay);
            DrawerMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMinWidth, 0, BindingMode.TwoWay);

            // The height group mirrors the width group: a TabItemLength of 200 with double min and
            // max limits of 0.
            DrawerHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerHeight, new TabItemLength(200), BindingMode.TwoWay);
            DrawerMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMaxHeight, 0, BindingMode.TwoWay);
            DrawerMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerMinHeight, 0, BindingMode.TwoWay);

            // Scrim defaults: enabled, with a color whose alpha is 0.3; the shadow defaults follow
            // with height 5, radius 15, gray color and visible.
            IsScrimEnabledProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.IsScrimEnabled, true,
                BindingMode.TwoWay);
            ScrimColorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Color>(o => o.ScrimColor, Color.FromRgba(255, 255, 255, 0.3),
                BindingMode.TwoWay);
            DrawerShadowHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerShadowHeight, 5d,
                BindingMode.TwoWay);
            DrawerShadowColorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Color>(o => o.DrawerShadowColor, Color.Gray,
                BindingMode.TwoWay);
            DrawerShadowRadiusProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerShadowRadius, 15d,
                BindingMode.TwoWay);
            IsDrawerShadowVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, bool>(o => o.IsDrawerShadowVisible, true,
              BindingMode.TwoWay);
            // Color.Default leaves the drawer background to whatever the styling supplies rather
            // than a fixed color.
            DrawerBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, Color>(o => o.DrawerBackgroundColor, Color.Default, BindingMode.TwoWay);

            // Header, content and footer heights each default to Auto, with a minimum of 0 and a
            // maximum of positive infinity, so no section is clamped unless limits are set.
            DrawerHeaderHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerHeaderHeight, TabItemLength.Auto, BindingMode.TwoWay);
            DrawerHeaderMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerHeaderMinHeight, 0d, BindingMode.TwoWay);
            DrawerHeaderMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerHeaderMaxHeight, double.PositiveInfinity, BindingMode.TwoWay);

            DrawerContentHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerContentHeight, TabItemLength.Auto, BindingMode.TwoWay);
            DrawerContentMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerContentMinHeight, 0d, BindingMode.TwoWay);
            DrawerContentMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerContentMaxHeight, double.PositiveInfinity, BindingMode.TwoWay);

            DrawerFooterHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, TabItemLength>(o => o.DrawerFooterHeight, TabItemLength.Auto, BindingMode.TwoWay);
            DrawerFooterMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerFooterMinHeight, 0d, BindingMode.TwoWay);
            DrawerFooterMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<DrawerView, double>(o => o.DrawerFooterMaxHeight, double.PositiveInfinity, BindingMode.TwoWay);
        }
        
        // The contents are this view's children: they take its binding context and resources.
        void IBindingContextParent.ChildChanged(BindableObject oldObject, BindableObject newObject) {
            // The old child is detached before the new one is attached; if the same object arrives
            // as both values, it ends up parented to this view again.
            if(oldObject is Element oldElement)
                oldElement.Parent = null;
            if(newObject is Element newElement)
                newElement.Parent = this;
        }
        /// <summary>
        /// The base call comes first so BindingContext already holds the new value that is pushed
        /// down to the slots.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // The array can contain nulls for unset slots, which the check below skips.
            // SetInheritedBindingContext is used instead of assigning BindingContext so that a
            // context set directly on a child is not overwritten.
            foreach(View content in new[] { MainContent, DrawerContent, DrawerHeaderContent, DrawerFooterContent })
                if(content != null)
                    SetInheritedBindingContext(content, BindingContext);
        }

        /// <summary>
        /// Write-only: a value set through the interface goes to the view's own BackgroundColor,
        /// which is separate from DrawerBackgroundColor.
        /// </summary>
        Color IDrawerControl.BackgroundColor {
            set {
                BackgroundColor = value;
            }
        }
        /// <summary>
        /// Passes straight through to the view's Opacity in both directions.
        /// </summary>
        double IDrawerControl.Opacity {
            get { return Opacity; } set { Opacity = value; }
        }
        /// <summary>
        /// The interface accepts any VisualElement, but the `as View` cast stores null for one that
        /// is not a View, clearing the slot.
        /// </summary>
        VisualElement IDrawerControl.MainContent { get => MainContent; set => MainContent = value as View; }

        /// <summary>
        /// Backing property for the content that stays visible behind the drawer; it is also the
        /// XAML content property.
        /// </summary>
        public static readonly BindableProperty MainContentProperty;
        public View MainContent {
            get {
                return (View)GetValue(MainContentProperty);
            }
            set {
                SetValue(MainContentProperty, value);
            }
        }
        /// <summary>
        /// The drawer body slot; as with the other slots, an assigned view becomes a child of this
        /// view and takes its binding context.
        /// </summary>
        public static readonly BindableProperty DrawerContentProperty;
        public View DrawerContent {
            get {
                return (View)GetValue(DrawerContentProperty);
            }
            set {
                SetValue(DrawerContentProperty, value);
            }
        }
        public static readonly BindableProperty DrawerHeaderContentProperty;
        public View DrawerHeaderContent {
            get {
                return (View)GetValue(DrawerHeaderContentProperty);
            }
            set {
                SetValue(DrawerHeaderContentProperty, value);
            }
        }
        public static readonly BindableProperty DrawerFooterContentProperty;
        public View DrawerFooterContent {
            get {
                return (View)GetValue(DrawerFooterContentProperty);
            }
            set {
                SetValue(DrawerFooterContentProperty, value);
            }
        }
        public static readonly BindableProperty IsDrawerOpenedProperty;
        /// <summary>
        /// Because the binding is two-way, a view model bound to IsDrawerOpened sees the value
        /// whenever it changes on the view.
        /// </summary>
        public bool IsDrawerOpened {
            get {
                return (bool)GetValue(IsDrawerOpenedProperty);
            }
            set {
                SetValue(IsDrawerOpenedProperty, value);
            }
        }
        public static readonly BindableProperty DrawerPositionProperty;
        /// <summary>
        /// Defaults to Position.Left, set in the static constructor.
        /// </summary>
        public Position DrawerPosition {
            get {
                return (Position)GetValue(DrawerPositionProperty);
            }
            set {
                SetValue(DrawerPositionProperty, value);
            }
        }
        public static readonly BindableProperty DrawerBehaviorProperty;
        public DrawerBehavior DrawerBehavior {
            get {
                return (DrawerBehavior)GetValue(DrawerBehaviorProperty);
            }
            set {
                SetValue(DrawerBehaviorProperty, value);
            }
        }
        /// <summary>
        /// Registered with the other properties, but its CLR wrapper is near the end of the class.
        /// </summary>
        public static readonly BindableProperty DrawerBackgroundColorProperty;
        public static readonly BindableProperty AreGesturesEnabledProperty;
        public bool AreGesturesEnabled {
            get {
                return (bool)GetValue(AreGesturesEnabledProperty);
            }
            set {
                SetValue(AreGesturesEnabledProperty, value);
            }
        }
        public static readonly BindableProperty DrawerWidthProperty;
        /// <summary>
        /// Unlike the min and max limits, the width itself is a TabItemLength rather than a double,
        /// and it defaults to 200.
        /// </summary>
        public TabItemLength DrawerWidth {
            get {
                return (TabItemLength)GetValue(DrawerWidthProperty);
            }
            set {
                SetValue(DrawerWidthProperty, value);
            }
        }
        public static readonly BindableProperty DrawerMaxWidthProperty;
        /// <summary>
        /// Defaults to 0, like DrawerMinWidth.
        /// </summary>
        public double DrawerMaxWidth {
            get {
                return (double)GetValue(DrawerMaxWidthProperty);
            }
            set {
                SetValue(DrawerMaxWidthProperty, value);
            }
        }
        public static readonly BindableProperty DrawerMinWidthProperty;
        public double DrawerMinWidth {
            get {
                return (double)GetValue(DrawerMinWidthProperty);
            }
            set {
                SetValue(DrawerMinWidthProperty, value);
            }
        }
        public static readonly BindableProperty DrawerHeightProperty;
        /// <summary>
        /// Paired with DrawerMinHeight and DrawerMaxHeight, which default to 0, as the width group
        /// does.
        /// </summary>
        public TabItemLength DrawerHeight {
            get {
                return (TabItemLength)GetValue(DrawerHeightProperty);
            }
            set {
                SetValue(DrawerHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerMaxHeightProperty;
        public double DrawerMaxHeight {
            get {
                return (double)GetValue(DrawerMaxHeightProperty);
            }
            set {
                SetValue(DrawerMaxHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerMinHeightProperty;
        public double DrawerMinHeight {
            get {
                return (double)GetValue(DrawerMinHeightProperty);
            }
            set {
                SetValue(DrawerMinHeightProperty, value);
            }
        }
        /// <summary>
        /// Scrim and shadow property fields are grouped here; their CLR wrappers follow the footer
        /// height group.
        /// </summary>
        public static readonly BindableProperty IsScrimEnabledProperty;
        public static readonly BindableProperty ScrimColorProperty;
        public static readonly BindableProperty DrawerShadowHeightProperty;
        public static readonly BindableProperty DrawerShadowColorProperty;
        public static readonly BindableProperty DrawerShadowRadiusProperty;
        public static readonly BindableProperty IsDrawerShadowVisibleProperty;
        public static readonly BindableProperty DrawerHeaderHeightProperty;
        /// <summary>
        /// Defaults to Auto; bounded by DrawerHeaderMinHeight and DrawerHeaderMaxHeight, which
        /// default to 0 and positive infinity.
        /// </summary>
        public TabItemLength DrawerHeaderHeight {
            get {
                return (TabItemLength)GetValue(DrawerHeaderHeightProperty);
            }
            set {
                SetValue(DrawerHeaderHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerHeaderMaxHeightProperty;
        public double DrawerHeaderMaxHeight {
            get {
                return (double)GetValue(DrawerHeaderMaxHeightProperty);
            }
            set {
                SetValue(DrawerHeaderMaxHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerHeaderMinHeightProperty;
        public double DrawerHeaderMinHeight {
            get {
                return (double)GetValue(DrawerHeaderMinHeightProperty);
            }
            set {
                SetValue(DrawerHeaderMinHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerContentHeightProperty;
        /// <summary>
        /// Height of the drawer's body section between header and footer; defaults to Auto with the
        /// same unbounded limits as the header.
        /// </summary>
        public TabItemLength DrawerContentHeight {
            get {
                return (TabItemLength)GetValue(DrawerContentHeightProperty);
            }
            set {
                SetValue(DrawerContentHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerContentMaxHeightProperty;
        public double DrawerContentMaxHeight {
            get {
                return (double)GetValue(DrawerContentMaxHeightProperty);
            }
            set {
                SetValue(DrawerContentMaxHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerContentMinHeightProperty;
        public double DrawerContentMinHeight {
            get {
                return (double)GetValue(DrawerContentMinHeightProperty);
            }
            set {
                SetValue(DrawerContentMinHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerFooterHeightProperty;
        /// <summary>
        /// Defaults to Auto, with min 0 and max positive infinity like the other two sections.
        /// </summary>
        public TabItemLength DrawerFooterHeight {
            get {
                return (TabItemLength)GetValue(DrawerFooterHeightProperty);
            }
            set {
                SetValue(DrawerFooterHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerFooterMaxHeightProperty;
        public double DrawerFooterMaxHeight {
            get {
                return (double)GetValue(DrawerFooterMaxHeightProperty);
            }
            set {
                SetValue(DrawerFooterMaxHeightProperty, value);
            }
        }
        public static readonly BindableProperty DrawerFooterMinHeightProperty;
        public double DrawerFooterMinHeight {
            get {
                return (double)GetValue(DrawerFooterMinHeightProperty);
            }
            set {
                SetValue(DrawerFooterMinHeightProperty, value);
            }
        }

        /// <summary>
        /// Defaults to true; ScrimColor holds the color used for the scrim.
        /// </summary>
        public bool IsScrimEnabled {
            get {
                return (bool)GetValue(IsScrimEnabledProperty);
            }
            set {
                SetValue(IsScrimEnabledProperty, value);
            }
        }
        public Color ScrimColor {
            get {
                return (Color)GetValue(ScrimColorProperty);
            }
            set {
                SetValue(ScrimColorProperty, value);
            }
        }
        /// <summary>
        /// Defaults to true; the radius, color and height below default to 15, gray and 5.
        /// </summary>
        public bool IsDrawerShadowVisible {
            get {
                return (bool)GetValue(IsDrawerShadowVisibleProperty);
            }
            set {
                SetValue(IsDrawerShadowVisibleProperty, value);
            }
        }
        public double DrawerShadowRadius {
            get {
                return (double)GetValue(DrawerShadowRadiusProperty);
            }
            set {
                SetValue(DrawerShadowRadiusProperty, value);
            }
        }
        public Color DrawerShadowColor {
            get {
                return (Color)GetValue(DrawerShadowColorProperty);
            }
            set {
                SetValue(DrawerShadowColorProperty, value);
            }
        }
        public double DrawerShadowHeight {
            get {
                return (double)GetValue(DrawerShadowHeightProperty);
            }
            set {
                SetValue(DrawerShadowHeightProperty, value);
            }
        }
        /// <summary>
        /// Separate from the view's own BackgroundColor, which the IDrawerControl setter writes.
        /// </summary>
        public Color DrawerBackgroundColor {
            get {
                return (Color)GetValue(DrawerBackgroundColorProperty);
            }
            set {
                SetValue(DrawerBackgroundColorProperty, value);
            }
        }

        /// <summary>
        /// Assigned once in the constructor and never replaced, so ActualStyle always returns the
        /// same resolver for this view.
        /// </summary>
        IDrawerControlStyle style;

        /// <summary>
        /// Read-only through the interface; the resolver is built with a reference to this view.
        /// </summary>
        IDrawerControlStyle IDrawerControl.ActualStyle => style;

        public DrawerView() {
            // The style is created first, so ActualStyle is already non-null by the time
            // ThemeManager.Initialize receives this instance.
            style = new DrawerViewStyleResolver(this);
            ThemeManager.Initialize(this);
            // Runs on every construction, not once per type, so each new DrawerView calls
            // LoadTheme again.
            NavigationThemeLoader.Instance.LoadTheme();
        }
    }
}
