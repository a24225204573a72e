/*
 * Holds theme-driven drawer appearance values and resolves each one against a control's own
 * settings. DrawerControlStyle stores six bindable values, attaches itself to an owning element
 * and is passed to ThemeManager. DrawerViewStyle and DrawerPageStyle only give each owner kind its
 * own style type. Both resolvers read every value the same way: a value explicitly set on the
 * DrawerPage or DrawerView wins, and otherwise the value of a style object created for that owner
 * is returned.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Themes {
    public class DrawerControlStyle : Element {
        /// <summary>
        /// Static fields initialize in textual order, so the registrar must stay above the property
        /// fields that call it, or Create would run on null.
        /// </summary>
        static readonly BindableRegistrar<DrawerControlStyle> registrar = BindableRegistrar.New<DrawerControlStyle>();
        /// <summary>
        /// Each field is built from an expression that names the instance property below, and that
        /// property's getter and setter go through GetValue and SetValue on this field.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = registrar.Create(it => it.BackgroundColor).AsProperty();
        public static readonly BindableProperty DrawerBackgroundColorProperty = registrar.Create(it => it.DrawerBackgroundColor).AsProperty();
        public static readonly BindableProperty ScrimColorProperty = registrar.Create(it => it.ScrimColor).AsProperty();
        public static readonly BindableProperty DrawerShadowHeightProperty = registrar.Create(it => it.DrawerShadowHeight).AsProperty();
        public static readonly BindableProperty DrawerShadowColorProperty = registrar.Create(it => it.DrawerShadowColor).AsProperty();
        public static readonly BindableProperty DrawerShadowRadiusProperty = registrar.Create(it => it.DrawerShadowRadius).AsProperty();

        /// <summary>
        /// Parent is set before ThemeManager.Initialize runs, so the style already sits under its
        /// owner in the element tree when that call happens.
        /// </summary>
        public DrawerControlStyle(Element owner) {
            Parent = owner;
            ThemeManager.Initialize(this);
        }

        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public Color DrawerBackgroundColor {
            get { return (Color)GetValue(DrawerBackgroundColorProperty); }
            set { SetValue(DrawerBackgroundColorProperty, value); }
        }

        public Color ScrimColor {
            get { return (Color)GetValue(ScrimColorProperty); }
            set { SetValue(ScrimColorProperty, value); }
        }

        public double DrawerShadowHeight {
            get { return (double)GetValue(DrawerShadowHeightProperty); }
            set { SetValue(DrawerShadowHeightProperty, value); }
        }

        public Color DrawerShadowColor {
            get { return (Color)GetValue(DrawerShadowColorProperty); }
            set { SetValue(DrawerShadowColorProperty, value); }
        }

        public double DrawerShadowRadius {
            get { return (double)GetValue(DrawerShadowRadiusProperty); }
            set { SetValue(DrawerShadowRadiusProperty, value); }
        }
    }

    public class DrawerViewStyle : DrawerControlStyle {
        public DrawerViewStyle(Element owner) : base(owner) {
        }
    }

    public class DrawerPageStyle : DrawerControlStyle {
        public DrawerPageStyle(Element owner) : base(owner) {
        }
    }

    /// <summary>
    /// Nothing is cached, and each getter checks IsSet on every read, so a later change on the page
    /// or in the style shows up on the next read.
    /// </summary>
    public class DrawerPageStyleResolver: IDrawerControlStyle {
        DrawerPage owner;
        DrawerControlStyle controlStyle;

        public DrawerPageStyleResolver(DrawerPage owner) {
            this.owner = owner;
            // The style is created once per resolver and parented to the same page it serves.
            controlStyle = new DrawerPageStyle(owner);
        }

        public Color BackgroundColor {
            // Example: a page that sets only BackgroundColor gets that color here, while the other
            // five getters still return the style's values.
            get { return owner.IsSet(DrawerPage.BackgroundColorProperty) ? owner.BackgroundColor : controlStyle.BackgroundColor; }
        }

        public Color DrawerBackgroundColor {
            get { return owner.IsSet(DrawerPage.DrawerBackgroundColorProperty) ? owner.DrawerBackgroundColor : controlStyle.DrawerBackgroundColor; }
        }

        public Color ScrimColor {
            get { return owner.IsSet(DrawerPage.ScrimColorProperty) ? owner.ScrimColor : controlStyle.ScrimColor; }
        }

        public double DrawerShadowHeight {
            get { return owner.IsSet(DrawerPage.DrawerShadowHeightProperty) ? owner.DrawerShadowHeight : controlStyle.DrawerShadowHeight; }
        }

        public Color DrawerShadowColor {
            get { return owner.IsSet(DrawerPage.DrawerShadowColorProperty) ? owner.DrawerShadowColor : controlStyle.DrawerShadowColor; }
        }

        public double DrawerShadowRadius {
            get { return owner.IsSet(DrawerPage.DrawerShadowRadiusProperty) ? owner.DrawerShadowRadius : controlStyle.DrawerShadowRadius; }
        }
    }

    /// <summary>
    /// Works like DrawerPageStyleResolver but for DrawerView: it checks the DrawerView property
    /// keys and falls back to a DrawerViewStyle.
    /// </summary>
    public class DrawerViewStyleResolver : IDrawerControlStyle {
        DrawerView owner;
        DrawerControlStyle controlStyle;

        public DrawerViewStyleResolver(DrawerView owner) {
            this.owner = owner;
            // Every getter dereferences owner, so the resolver needs a non-null view.
            controlStyle = new DrawerViewStyle(owner);
        }

        public Color BackgroundColor {
            get { return owner.IsSet(DrawerView.BackgroundColorProperty) ? owner.BackgroundColor : controlStyle.BackgroundColor; }
        }

        public Color DrawerBackgroundColor {
            get { return owner.IsSet(DrawerView.DrawerBackgroundColorProperty) ? owner.DrawerBackgroundColor : controlStyle.DrawerBackgroundColor; }
        }

        public Color ScrimColor {
            get { return owner.IsSet(DrawerView.ScrimColorProperty) ? owner.ScrimColor : controlStyle.ScrimColor; }
        }

        public double DrawerShadowHeight {
            get { return owner.IsSet(DrawerView.DrawerShadowHeightProperty) ? owner.DrawerShadowHeight : controlStyle.DrawerShadowHeight; }
        }

        public Color DrawerShadowColor {
            get { return owner.IsSet(DrawerView.DrawerShadowColorProperty) ? owner.DrawerShadowColor : controlStyle.DrawerShadowColor; }
        }

        public double DrawerShadowRadius {
            // Each property resolves on its own, so setting DrawerShadowRadius on the view leaves
            // DrawerShadowHeight and DrawerShadowColor on their themed values.
            get { return owner.IsSet(DrawerView.DrawerShadowRadiusProperty) ? owner.DrawerShadowRadius : controlStyle.DrawerShadowRadius; }
        }
    }
}
