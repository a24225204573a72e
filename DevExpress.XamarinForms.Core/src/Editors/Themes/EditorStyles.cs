/*
 * Theme holders for the editors, the button and the check box. Each holder is an Element whose
 * constructor makes the owning control its Parent and then calls ThemeManager.Initialize, so the
 * holder already sits under its control in the element tree when it is initialized. Each property
 * is registered through a BindableRegistrar from a lambda that names it, with no default passed
 * here. The EditBaseStyle subclasses add no members: the shown editors each create their own kind,
 * such as TextEdit a TextEditStyle, so the kinds differ only by type.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    /// <summary>
    /// Holds the theme's editor values (StylesCore.xaml); a platform view takes each one the editor has not set itself.
    /// </summary>
    public class EditBaseStyle : Element {
        /// <summary>
        /// The registrar is typed to EditBaseStyle, so each Create lambda receives an EditBaseStyle
        /// and names one of its properties.
        /// </summary>
        static readonly BindableRegistrar<EditBaseStyle> registrar = BindableRegistrar.New<EditBaseStyle>();
        /// <summary>
        /// Colors for the normal state. IconColor is a single value for all icons, while
        /// ErrorIconColor, ClearIconColor, StartIconColor and EndIconColor are separate values
        /// whose names match the IconType members.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = registrar.Create(it => it.TextColor).AsProperty();
        public static readonly BindableProperty LabelColorProperty = registrar.Create(it => it.LabelColor).AsProperty();
        public static readonly BindableProperty PlaceholderColorProperty = registrar.Create(it => it.PlaceholderColor).AsProperty();
        public static readonly BindableProperty HelpTextColorProperty = registrar.Create(it => it.HelpTextColor).AsProperty();
        public static readonly BindableProperty BorderColorProperty = registrar.Create(it => it.BorderColor).AsProperty();
        public static readonly BindableProperty ErrorColorProperty = registrar.Create(it => it.ErrorColor).AsProperty();
        public static readonly BindableProperty IconColorProperty = registrar.Create(it => it.IconColor).AsProperty();
        public static readonly BindableProperty ErrorIconColorProperty = registrar.Create(it => it.ErrorIconColor).AsProperty();
        public static readonly BindableProperty ClearIconColorProperty = registrar.Create(it => it.ClearIconColor).AsProperty();
        public static readonly BindableProperty StartIconColorProperty = registrar.Create(it => it.StartIconColor).AsProperty();
        public static readonly BindableProperty EndIconColorProperty = registrar.Create(it => it.EndIconColor).AsProperty();
        /// <summary>
        /// Focused variants exist only for the label and the border.
        /// </summary>
        public static readonly BindableProperty FocusedLabelColorProperty = registrar.Create(it => it.FocusedLabelColor).AsProperty();
        public static readonly BindableProperty FocusedBorderColorProperty = registrar.Create(it => it.FocusedBorderColor).AsProperty();
        /// <summary>
        /// Disabled variants cover icons, background, text, label, help text and border; there is
        /// no disabled placeholder or error color.
        /// </summary>
        public static readonly BindableProperty DisabledIconColorProperty = registrar.Create(it => it.DisabledIconColor).AsProperty();
        public static readonly BindableProperty DisabledBackgroundColorProperty = registrar.Create(it => it.DisabledBackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = registrar.Create(it => it.DisabledTextColor).AsProperty();
        public static readonly BindableProperty DisabledLabelColorProperty = registrar.Create(it => it.DisabledLabelColor).AsProperty();
        public static readonly BindableProperty DisabledHelpTextColorProperty = registrar.Create(it => it.DisabledHelpTextColor).AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = registrar.Create(it => it.DisabledBorderColor).AsProperty();
        /// <summary>
        /// BackgroundColor is the normal-state background; its counterpart is
        /// DisabledBackgroundColor above.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = registrar.Create(it => it.BackgroundColor).AsProperty();
        /// <summary>
        /// Layout values rather than colors: the box height, minimum height and minimum width are
        /// doubles, and BoxPadding is a Thickness.
        /// </summary>
        public static readonly BindableProperty BoxHeightProperty = registrar.Create(it => it.BoxHeight).AsProperty();
        public static readonly BindableProperty BoxMinHeightProperty = registrar.Create(it => it.BoxMinHeight).AsProperty();
        public static readonly BindableProperty BoxMinWidthProperty = registrar.Create(it => it.BoxMinWidth).AsProperty();
        public static readonly BindableProperty BoxPaddingProperty = registrar.Create(it => it.BoxPadding).AsProperty();

        /// <summary>
        /// Makes the editor the Parent before ThemeManager.Initialize runs; as an Element with a
        /// Parent, the style can resolve dynamic resources through the editor's ancestors. A null
        /// owner leaves it without a parent.
        /// </summary>
        public EditBaseStyle(EditBase owner) {
            Parent = owner;
            ThemeManager.Initialize(this);
        }
        /// <summary>
        /// Each accessor below is a thin wrapper over GetValue and SetValue. XAML setters and
        /// bindings write the BindableProperty directly, so code added to one of these setters
        /// would not run for them.
        /// </summary>
        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color PlaceholderColor {
            get { return (Color)GetValue(PlaceholderColorProperty); }
            set { SetValue(PlaceholderColorProperty, value); }
        }
        public Color HelpTextColor {
            get { return (Color)GetValue(HelpTextColorProperty); }
            set { SetValue(HelpTextColorProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color ErrorColor {
            get { return (Color)GetValue(ErrorColorProperty); }
            set { SetValue(ErrorColorProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color ErrorIconColor {
            get { return (Color)GetValue(ErrorIconColorProperty); }
            set { SetValue(ErrorIconColorProperty, value); }
        }
        public Color ClearIconColor {
            get { return (Color)GetValue(ClearIconColorProperty); }
            set { SetValue(ClearIconColorProperty, value); }
        }
        public Color StartIconColor {
            get { return (Color)GetValue(StartIconColorProperty); }
            set { SetValue(StartIconColorProperty, value); }
        }
        public Color EndIconColor {
            get { return (Color)GetValue(EndIconColorProperty); }
            set { SetValue(EndIconColorProperty, value); }
        }
        public Color FocusedLabelColor {
            get { return (Color)GetValue(FocusedLabelColorProperty); }
            set { SetValue(FocusedLabelColorProperty, value); }
        }
        public Color FocusedBorderColor {
            get { return (Color)GetValue(FocusedBorderColorProperty); }
            set { SetValue(FocusedBorderColorProperty, value); }
        }
        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }
        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }
        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        public Color DisabledHelpTextColor {
            get { return (Color)GetValue(DisabledHelpTextColorProperty); }
            set { SetValue(DisabledHelpTextColorProperty, value); }
        }
        public Color DisabledBorderColor {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }
        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public double BoxHeight {
            get { return (double)GetValue(BoxHeightProperty); }
            set { SetValue(BoxHeightProperty, value); }
        }
        public double BoxMinHeight {
            get { return (double)GetValue(BoxMinHeightProperty); }
            set { SetValue(BoxMinHeightProperty, value); }
        }
        public double BoxMinWidth {
            get { return (double)GetValue(BoxMinWidthProperty); }
            set { SetValue(BoxMinWidthProperty, value); }
        }
        public Thickness BoxPadding {
            get { return (Thickness)GetValue(BoxPaddingProperty); }
            set { SetValue(BoxPaddingProperty, value); }
        }
    }

    /// <summary>
    /// Each subclass below only forwards its owner to the base constructor, so it gets the same
    /// properties and the same Parent-then-Initialize setup. TextEdit creates this one in
    /// CreateDefaultThemeStyle.
    /// </summary>
    public class TextEditStyle : EditBaseStyle {
        public TextEditStyle(EditBase owner) : base(owner) {
        }
    }

    /// <summary>
    /// Created by PasswordEdit.CreateDefaultThemeStyle.
    /// </summary>
    public class PasswordEditStyle : EditBaseStyle {
        public PasswordEditStyle(EditBase owner) : base(owner) {
        }
    }

    /// <summary>
    /// Created by MultilineEdit.CreateDefaultThemeStyle.
    /// </summary>
    public class MultilineEditStyle : EditBaseStyle {
        public MultilineEditStyle(EditBase owner) : base(owner) {
        }
    }

    /// <summary>
    /// Created by ComboBoxEdit.CreateDefaultThemeStyle.
    /// </summary>
    public class ComboBoxEditStyle : EditBaseStyle {
        public ComboBoxEditStyle(EditBase owner) : base(owner) {
        }
    }

    /// <summary>
    /// Created by AutoCompleteEdit.CreateDefaultThemeStyle.
    /// </summary>
    public class AutoCompleteEditStyle : EditBaseStyle {
        public AutoCompleteEditStyle(EditBase owner) : base(owner) {
        }
    }

    /// <summary>
    /// Adds nothing to EditBaseStyle; its type alone tells it apart from the other kinds, as with
    /// TimeEditStyle and NumericEditStyle below.
    /// </summary>
    public class DateEditStyle : EditBaseStyle {
        public DateEditStyle(EditBase owner) : base(owner) {
        }
    }

    public class TimeEditStyle : EditBaseStyle {
        public TimeEditStyle(EditBase owner) : base(owner) {
        }
    }

    public class NumericEditStyle : EditBaseStyle {
        public NumericEditStyle(EditBase owner) : base(owner) {
        }
    }

    /// <summary>
    /// Holds the theme's button values (StylesCore.xaml).
    /// </summary>
    public class SimpleButtonStyle : Element {
        /// <summary>
        /// This registrar is separate from the editor styles' one, so this TextColorProperty and
        /// EditBaseStyle's TextColorProperty are distinct bindable properties despite sharing a
        /// name.
        /// </summary>
        static readonly BindableRegistrar<SimpleButtonStyle> registrar = BindableRegistrar.New<SimpleButtonStyle>();
        /// <summary>
        /// The four normal-state colors come first. Pressed and disabled variants follow for
        /// background, text and icon, and BorderColor has neither variant.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = registrar.Create(it => it.BackgroundColor).AsProperty();
        public static readonly BindableProperty TextColorProperty = registrar.Create(it => it.TextColor).AsProperty();
        public static readonly BindableProperty IconColorProperty = registrar.Create(it => it.IconColor).AsProperty();
        public static readonly BindableProperty BorderColorProperty = registrar.Create(it => it.BorderColor).AsProperty();
        public static readonly BindableProperty PressedBackgroundColorProperty = registrar.Create(it => it.PressedBackgroundColor).AsProperty();
        public static readonly BindableProperty PressedTextColorProperty = registrar.Create(it => it.PressedTextColor).AsProperty();
        public static readonly BindableProperty PressedIconColorProperty = registrar.Create(it => it.PressedIconColor).AsProperty();
        public static readonly BindableProperty DisabledBackgroundColorProperty = registrar.Create(it => it.DisabledBackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = registrar.Create(it => it.DisabledTextColor).AsProperty();
        public static readonly BindableProperty DisabledIconColorProperty = registrar.Create(it => it.DisabledIconColor).AsProperty();
        /// <summary>
        /// Shape and spacing: CornerRadius holds a radius per corner and Padding a width per side.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = registrar.Create(it => it.CornerRadius).AsProperty();
        public static readonly BindableProperty PaddingProperty = registrar.Create(it => it.Padding).AsProperty();

        /// <summary>
        /// Same order as the editor styles: the button becomes Parent before
        /// ThemeManager.Initialize runs.
        /// </summary>
        public SimpleButtonStyle(SimpleButton owner) {
            Parent = owner;
            ThemeManager.Initialize(this);
        }
        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color PressedBackgroundColor {
            get { return (Color)GetValue(PressedBackgroundColorProperty); }
            set { SetValue(PressedBackgroundColorProperty, value); }
        }
        public Color PressedTextColor {
            get { return (Color)GetValue(PressedTextColorProperty); }
            set { SetValue(PressedTextColorProperty, value); }
        }
        public Color PressedIconColor {
            get { return (Color)GetValue(PressedIconColorProperty); }
            set { SetValue(PressedIconColorProperty, value); }
        }
        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }
        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }
        public CornerRadius CornerRadius {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        public Thickness Padding {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
    }

    /// <summary>
    /// Holds the theme's check box values (StylesCore.xaml).
    /// </summary>
    public class CheckEditStyle : Element {
        /// <summary>
        /// A registrar of its own, so LabelColorProperty and DisabledLabelColorProperty here are
        /// distinct from the same-named properties on EditBaseStyle.
        /// </summary>
        static readonly BindableRegistrar<CheckEditStyle> registrar = BindableRegistrar.New<CheckEditStyle>();
        /// <summary>
        /// Box colors for four states: unchecked or checked, each either enabled or disabled.
        /// </summary>
        public static readonly BindableProperty CheckBoxColorProperty = registrar.Create(it => it.CheckBoxColor).AsProperty();
        public static readonly BindableProperty CheckedCheckBoxColorProperty = registrar.Create(it => it.CheckedCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckBoxColorProperty = registrar.Create(it => it.DisabledCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty = registrar.Create(it => it.DisabledCheckedCheckBoxColor).AsProperty();
        public static readonly BindableProperty LabelColorProperty = registrar.Create(it => it.LabelColor).AsProperty();
        public static readonly BindableProperty DisabledLabelColorProperty = registrar.Create(it => it.DisabledLabelColor).AsProperty();
        /// <summary>
        /// LabelFontSize is the only value in this class that is not a Color.
        /// </summary>
        public static readonly BindableProperty LabelFontSizeProperty = registrar.Create(it => it.LabelFontSize).AsProperty();

        /// <summary>
        /// Same Parent-then-Initialize order as the other holders, with the check box as Parent.
        /// </summary>
        public CheckEditStyle(CheckEdit owner) {
            Parent = owner;
            ThemeManager.Initialize(this);
        }
        public Color CheckBoxColor {
            get { return (Color)GetValue(CheckBoxColorProperty); }
            set { SetValue(CheckBoxColorProperty, value); }
        }
        public Color CheckedCheckBoxColor {
            get { return (Color)GetValue(CheckedCheckBoxColorProperty); }
            set { SetValue(CheckedCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckBoxColorProperty); }
            set { SetValue(DisabledCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckedCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckedCheckBoxColorProperty); }
            set { SetValue(DisabledCheckedCheckBoxColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }
    }
}
