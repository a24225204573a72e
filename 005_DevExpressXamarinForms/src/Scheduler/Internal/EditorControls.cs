using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler.Internal {
    /// <summary>
    /// Editors of an appointment form whose background and border change while they are pressed or focused.
    /// </summary>
    public interface IHighlightable {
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
        public static readonly BindableProperty HighlightedBackgroundColorProperty = Create(nameof(IHighlightable.HighlightedBackgroundColor), Color.Default);
        public static readonly BindableProperty BorderColorProperty = Create(nameof(IHighlightable.BorderColor), Color.FromHex("#BDBDBD"));
        public static readonly BindableProperty HighlightedBorderColorProperty = Create(nameof(IHighlightable.HighlightedBorderColor), Color.FromHex("#1E88E5"));
        public static readonly BindableProperty BorderThicknessProperty = Create(nameof(IHighlightable.BorderThickness), 1.0);
        public static readonly BindableProperty HighlightedBorderThicknessProperty = Create(nameof(IHighlightable.HighlightedBorderThickness), 2.0);
        public static readonly BindableProperty BorderRadiusProperty = Create(nameof(IHighlightable.BorderRadius), 4.0);
        public static readonly BindableProperty InsetsProperty = Create(nameof(IHighlightable.Insets), new Thickness(8));
        public static readonly BindableProperty HorizontalTextAlignmentProperty = Create(nameof(DatePickerEx.HorizontalTextAlignment), TextAlignment.Start);

        static BindableProperty Create<T>(string name, T defaultValue) {
            return BindableProperty.Create(name, typeof(T), typeof(VisualElement), defaultValue);
        }
    }

    public class EntryEx : Entry, IHighlightable {
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(Highlightable.HighlightedBackgroundColorProperty); } set { SetValue(Highlightable.HighlightedBackgroundColorProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(Highlightable.BorderColorProperty); } set { SetValue(Highlightable.BorderColorProperty, value); } }
        public Color HighlightedBorderColor { get { return (Color)GetValue(Highlightable.HighlightedBorderColorProperty); } set { SetValue(Highlightable.HighlightedBorderColorProperty, value); } }
        public double BorderThickness { get { return (double)GetValue(Highlightable.BorderThicknessProperty); } set { SetValue(Highlightable.BorderThicknessProperty, value); } }
        public double HighlightedBorderThickness { get { return (double)GetValue(Highlightable.HighlightedBorderThicknessProperty); } set { SetValue(Highlightable.HighlightedBorderThicknessProperty, value); } }
        public double BorderRadius { get { return (double)GetValue(Highlightable.BorderRadiusProperty); } set { SetValue(Highlightable.BorderRadiusProperty, value); } }
        public Thickness Insets { get { return (Thickness)GetValue(Highlightable.InsetsProperty); } set { SetValue(Highlightable.InsetsProperty, value); } }
    }

    public class PickerEx : Picker, IHighlightable {
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(Highlightable.HighlightedBackgroundColorProperty); } set { SetValue(Highlightable.HighlightedBackgroundColorProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(Highlightable.BorderColorProperty); } set { SetValue(Highlightable.BorderColorProperty, value); } }
        public Color HighlightedBorderColor { get { return (Color)GetValue(Highlightable.HighlightedBorderColorProperty); } set { SetValue(Highlightable.HighlightedBorderColorProperty, value); } }
        public double BorderThickness { get { return (double)GetValue(Highlightable.BorderThicknessProperty); } set { SetValue(Highlightable.BorderThicknessProperty, value); } }
        public double HighlightedBorderThickness { get { return (double)GetValue(Highlightable.HighlightedBorderThicknessProperty); } set { SetValue(Highlightable.HighlightedBorderThicknessProperty, value); } }
        public double BorderRadius { get { return (double)GetValue(Highlightable.BorderRadiusProperty); } set { SetValue(Highlightable.BorderRadiusProperty, value); } }
        public Thickness Insets { get { return (Thickness)GetValue(Highlightable.InsetsProperty); } set { SetValue(Highlightable.InsetsProperty, value); } }
    }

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

    public class DXSwitch : Switch {
    }

    public class IconImage : Image {
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconImage), Color.Default);
        public Color TintColor { get { return (Color)GetValue(TintColorProperty); } set { SetValue(TintColorProperty, value); } }
    }

    public class RippleStackLayout : StackLayout {
        public static readonly BindableProperty HighlightedBackgroundColorProperty = BindableProperty.Create(nameof(HighlightedBackgroundColor), typeof(Color), typeof(RippleStackLayout), Color.FromHex("#E0E0E0"));
        public static readonly BindableProperty AllowHighlightBackgroundProperty = BindableProperty.Create(nameof(AllowHighlightBackground), typeof(bool), typeof(RippleStackLayout), true);
        public Color HighlightedBackgroundColor { get { return (Color)GetValue(HighlightedBackgroundColorProperty); } set { SetValue(HighlightedBackgroundColorProperty, value); } }
        public bool AllowHighlightBackground { get { return (bool)GetValue(AllowHighlightBackgroundProperty); } set { SetValue(AllowHighlightBackgroundProperty, value); } }
        public event EventHandler Tapped;
        public void OnTapped() {
            Tapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
