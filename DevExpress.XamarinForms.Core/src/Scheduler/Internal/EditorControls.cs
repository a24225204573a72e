/*
 * Declares the border and highlight settings of a focusable form editor, and gives four stock
 * controls (Entry, Picker, DatePicker and TimePicker) those settings through one shared set of
 * bindable properties held in Highlightable. Every wrapper reads and writes the same
 * BindableProperty objects. A style or binding that targets, say,
 * Highlightable.BorderColorProperty therefore works on any of them, while each instance still
 * stores its own value. The remaining classes add small extras: a Switch subtype, an Image with a
 * tint colour, and a StackLayout with a highlight colour and a Tapped event raised from OnTapped.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler.Internal {
    /// <summary>
    /// Editors of an appointment form whose background and border change while they are pressed or focused.
    /// </summary>
    public interface IHighlightable {
        /// <summary>
        /// No wrapper declares this member; the BackgroundColor each control inherits from
        /// VisualElement satisfies it. The normal and highlighted backgrounds therefore come from
        /// different property objects.
        /// </summary>
        Color BackgroundColor { get; }
        Color HighlightedBackgroundColor { get; }
        Color BorderColor { get; }
        Color HighlightedBorderColor { get; }
        double BorderThickness { get; }
        double HighlightedBorderThickness { get; }
        double BorderRadius { get; }
        Thickness Insets { get; }
    }

    public static class Highlightable {
        /// <summary>
        /// Color.Default is the unset colour value. The two border properties below default to
        /// fixed hex colours, one for the normal state and one for the highlighted state.
        /// </summary>
        public static readonly BindableProperty HighlightedBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((IHighlightable t) => t.HighlightedBackgroundColor, defaultValue: Color.Default);
        public static readonly BindableProperty BorderColorProperty = BindingUtils.Instance.CreateBindableProperty((IHighlightable t) => t.BorderColor, defaultValue: Color.FromHex("#BDBDBD"));
        public static readonly BindableProperty HighlightedBorderColorProperty = BindingUtils.Instance.CreateBindableProperty((IHighlightable t) => t.HighlightedBorderColor, defaultValue: Color.FromHex("#1E88E5"));
        /// <summary>
        /// The defaults are 1.0 for the normal state and 2.0 for the highlighted state, so a
        /// highlighted border is twice as wide unless a style changes either value.
        /// </summary>
        public static readonly BindableProperty BorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((IHighlightable t) => t.BorderThickness, defaultValue: 1.0);
        public static readonly BindableProperty HighlightedBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((IHighlightable t) => t.HighlightedBorderThickness, defaultValue: 2.0);
        public static readonly BindableProperty BorderRadiusProperty = BindingUtils.Instance.CreateBindableProperty((IHighlightable t) => t.BorderRadius, defaultValue: 4.0);
        /// <summary>
        /// Defaults to eight units on all four sides.
        /// </summary>
        public static readonly BindableProperty InsetsProperty = BindingUtils.Instance.CreateBindableProperty((IHighlightable t) => t.Insets, defaultValue: new Thickness(8));
        /// <summary>
        /// The lambda registers this property against DatePickerEx, yet TimePickerEx reads and
        /// writes the same object, so one style setter for it reaches both pickers. It is not part
        /// of IHighlightable, and EntryEx and PickerEx do not expose it.
        /// </summary>
        public static readonly BindableProperty HorizontalTextAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((DatePickerEx t) => t.HorizontalTextAlignment, defaultValue: TextAlignment.Start);
    }

    /// <summary>
    /// Each property here only forwards to GetValue and SetValue on the shared Highlightable
    /// fields. Adding a setting means adding a field there, a member to IHighlightable and a
    /// forwarding property to each of the four wrappers, since every implementer of the interface
    /// must supply the new member.
    /// </summary>
    public class EntryEx : Entry, IHighlightable {
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(Highlightable.HighlightedBackgroundColorProperty); } set { SetValue(Highlightable.HighlightedBackgroundColorProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(Highlightable.BorderColorProperty); } set { SetValue(Highlightable.BorderColorProperty, value); } }
        public Color HighlightedBorderColor { get { return (Color)GetValue(Highlightable.HighlightedBorderColorProperty); } set { SetValue(Highlightable.HighlightedBorderColorProperty, value); } }
        public double BorderThickness { get { return (double)GetValue(Highlightable.BorderThicknessProperty); } set { SetValue(Highlightable.BorderThicknessProperty, value); } }
        public double HighlightedBorderThickness { get { return (double)GetValue(Highlightable.HighlightedBorderThicknessProperty); } set { SetValue(Highlightable.HighlightedBorderThicknessProperty, value); } }
        public double BorderRadius { get { return (double)GetValue(Highlightable.BorderRadiusProperty); } set { SetValue(Highlightable.BorderRadiusProperty, value); } }
        public Thickness Insets { get { return (Thickness)GetValue(Highlightable.InsetsProperty); } set { SetValue(Highlightable.InsetsProperty, value); } }
    }

    /// <summary>
    /// Same forwarding members as EntryEx, on top of Picker.
    /// </summary>
    public class PickerEx : Picker, IHighlightable {
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(Highlightable.HighlightedBackgroundColorProperty); } set { SetValue(Highlightable.HighlightedBackgroundColorProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(Highlightable.BorderColorProperty); } set { SetValue(Highlightable.BorderColorProperty, value); } }
        public Color HighlightedBorderColor { get { return (Color)GetValue(Highlightable.HighlightedBorderColorProperty); } set { SetValue(Highlightable.HighlightedBorderColorProperty, value); } }
        public double BorderThickness { get { return (double)GetValue(Highlightable.BorderThicknessProperty); } set { SetValue(Highlightable.BorderThicknessProperty, value); } }
        public double HighlightedBorderThickness { get { return (double)GetValue(Highlightable.HighlightedBorderThicknessProperty); } set { SetValue(Highlightable.HighlightedBorderThicknessProperty, value); } }
        public double BorderRadius { get { return (double)GetValue(Highlightable.BorderRadiusProperty); } set { SetValue(Highlightable.BorderRadiusProperty, value); } }
        public Thickness Insets { get { return (Thickness)GetValue(Highlightable.InsetsProperty); } set { SetValue(Highlightable.InsetsProperty, value); } }
    }

    /// <summary>
    /// Adds HorizontalTextAlignment on top of the IHighlightable members.
    /// </summary>
    public class DatePickerEx : DatePicker, IHighlightable {
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(Highlightable.HighlightedBackgroundColorProperty); } set { SetValue(Highlightable.HighlightedBackgroundColorProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(Highlightable.BorderColorProperty); } set { SetValue(Highlightable.BorderColorProperty, value); } }
        public Color HighlightedBorderColor { get { return (Color)GetValue(Highlightable.HighlightedBorderColorProperty); } set { SetValue(Highlightable.HighlightedBorderColorProperty, value); } }
        public double BorderThickness { get { return (double)GetValue(Highlightable.BorderThicknessProperty); } set { SetValue(Highlightable.BorderThicknessProperty, value); } }
        public double HighlightedBorderThickness { get { return (double)GetValue(Highlightable.HighlightedBorderThicknessProperty); } set { SetValue(Highlightable.HighlightedBorderThicknessProperty, value); } }
        public double BorderRadius { get { return (double)GetValue(Highlightable.BorderRadiusProperty); } set { SetValue(Highlightable.BorderRadiusProperty, value); } }
        public Thickness Insets { get { return (Thickness)GetValue(Highlightable.InsetsProperty); } set { SetValue(Highlightable.InsetsProperty, value); } }
        public TextAlignment HorizontalTextAlignment { get { return (TextAlignment)GetValue(Highlightable.HorizontalTextAlignmentProperty); } set { SetValue(Highlightable.HorizontalTextAlignmentProperty, value); } }
    }

    /// <summary>
    /// Same members as DatePickerEx; it stores its alignment under the same
    /// HorizontalTextAlignmentProperty.
    /// </summary>
    public class TimePickerEx : TimePicker, IHighlightable {
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(Highlightable.HighlightedBackgroundColorProperty); } set { SetValue(Highlightable.HighlightedBackgroundColorProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(Highlightable.BorderColorProperty); } set { SetValue(Highlightable.BorderColorProperty, value); } }
        public Color HighlightedBorderColor { get { return (Color)GetValue(Highlightable.HighlightedBorderColorProperty); } set { SetValue(Highlightable.HighlightedBorderColorProperty, value); } }
        public double BorderThickness { get { return (double)GetValue(Highlightable.BorderThicknessProperty); } set { SetValue(Highlightable.BorderThicknessProperty, value); } }
        public double HighlightedBorderThickness { get { return (double)GetValue(Highlightable.HighlightedBorderThicknessProperty); } set { SetValue(Highlightable.HighlightedBorderThicknessProperty, value); } }
        public double BorderRadius { get { return (double)GetValue(Highlightable.BorderRadiusProperty); } set { SetValue(Highlightable.BorderRadiusProperty, value); } }
        public Thickness Insets { get { return (Thickness)GetValue(Highlightable.InsetsProperty); } set { SetValue(Highlightable.InsetsProperty, value); } }
        public TextAlignment HorizontalTextAlignment { get { return (TextAlignment)GetValue(Highlightable.HorizontalTextAlignmentProperty); } set { SetValue(Highlightable.HorizontalTextAlignmentProperty, value); } }
    }

    /// <summary>
    /// Adds nothing to Switch. As its own type, an implicit style keyed to DXSwitch does not reach
    /// plain Switch controls.
    /// </summary>
    public class DXSwitch : Switch {
    }

    public class IconImage : Image {
        /// <summary>
        /// Color.Default marks the tint as unset; this class only stores the value, and nothing
        /// here recolours the image.
        /// </summary>
        public static readonly BindableProperty TintColorProperty = BindingUtils.Instance.CreateBindableProperty((IconImage t) => t.TintColor, defaultValue: Color.Default);
        public Color TintColor { get { return (Color)GetValue(TintColorProperty); } set { SetValue(TintColorProperty, value); } }
    }

    public class RippleStackLayout : StackLayout {
        /// <summary>
        /// Both values are only stored here. The highlight colour defaults to a fixed hex value,
        /// and AllowHighlightBackground defaults to true.
        /// </summary>
        public static readonly BindableProperty HighlightedBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((RippleStackLayout t) => t.HighlightedBackgroundColor, defaultValue: Color.FromHex("#E0E0E0"));
        public static readonly BindableProperty AllowHighlightBackgroundProperty = BindingUtils.Instance.CreateBindableProperty((RippleStackLayout t) => t.AllowHighlightBackground, defaultValue: true);
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(HighlightedBackgroundColorProperty); } set { SetValue(HighlightedBackgroundColorProperty, value); } }
        public bool AllowHighlightBackground { get { return (bool)GetValue(AllowHighlightBackgroundProperty); } set { SetValue(AllowHighlightBackgroundProperty, value); } }
        /// <summary>
        /// Raised only by OnTapped; this class does not detect taps itself, so whatever handles the
        /// touch must call OnTapped.
        /// </summary>
        public event EventHandler Tapped;
        /// <summary>
        /// Public so that touch handling outside the layout can raise Tapped. The null-conditional
        /// call makes it do nothing when there are no subscribers.
        /// </summary>
        public void OnTapped() {
            Tapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
