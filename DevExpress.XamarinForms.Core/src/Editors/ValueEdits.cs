/*
 * Three editors built on EditBase each keep a nullable date, time or decimal in a two-way bindable
 * property and turn it into the base class's display text; a ColorItem view carries a colour and a
 * flag switch. In each editor, the property-changed callbacks on the value and on its format
 * settings call the same private UpdateDisplayText, so the shown text is rebuilt when either one
 * changes. NumericEdit also clamps Value into MinValue..MaxValue through a coerce callback, clamps
 * it again when a bound changes, and steps it with Increment and Decrement. Each editor gives the
 * base class its own style object through CreateDefaultThemeStyle.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class DateEdit : EditBase {
        /// <summary>
        /// TwoWay lets a date picked in the editor flow back to the bound source; the null default
        /// means no date and no display text.
        /// </summary>
        public static readonly BindableProperty DateProperty = BindingUtils.Instance.CreateBindableProperty((DateEdit t) => t.Date, null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((DateEdit)b).UpdateDisplayText());
        public static readonly BindableProperty IsDateIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((DateEdit t) => t.IsDateIconVisible, true);
        /// <summary>
        /// The default is "d". The string goes through DateTimeConverter.ConvertToDateFormat before
        /// DateTime.ToString, so the formatter does not receive it unchanged.
        /// </summary>
        public static readonly BindableProperty DisplayFormatProperty = BindingUtils.Instance.CreateBindableProperty((DateEdit t) => t.DisplayFormat, "d",
            propertyChanged: (b, o, n) => ((DateEdit)b).UpdateDisplayText());

        public DateTime? Date {
            get { return (DateTime?)GetValue(DateProperty); }
            set { SetValue(DateProperty, value); }
        }
        public bool IsDateIconVisible {
            get { return (bool)GetValue(IsDateIconVisibleProperty); }
            set { SetValue(IsDateIconVisibleProperty, value); }
        }
        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        void UpdateDisplayText() {
            // Writes through DisplayTextPropertyKey, the key for the base class's read-only
            // display text. A null Date gives null text, not an empty string.
            SetValue(DisplayTextPropertyKey, Date?.ToString(DateTimeConverter.ConvertToDateFormat(DisplayFormat)));
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new DateEditStyle(this);
        }
    }

    public class TimeEdit : EditBase {
        public static readonly BindableProperty TimeProperty = BindingUtils.Instance.CreateBindableProperty((TimeEdit t) => t.Time, null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((TimeEdit)b).UpdateDisplayText());
        public static readonly BindableProperty FormatProperty = BindingUtils.Instance.CreateBindableProperty((TimeEdit t) => t.Format, "t",
            propertyChanged: (b, o, n) => ((TimeEdit)b).UpdateDisplayText());
        /// <summary>
        /// Default leaves Format in charge; either hour mode replaces Format entirely.
        /// </summary>
        public static readonly BindableProperty TimeFormatModeProperty = BindingUtils.Instance.CreateBindableProperty((TimeEdit t) => t.TimeFormatMode, TimeFormatMode.Default,
            propertyChanged: (b, o, n) => ((TimeEdit)b).UpdateDisplayText());

        public DateTime? Time {
            get { return (DateTime?)GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }
        public string Format {
            get { return (string)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }
        public TimeFormatMode TimeFormatMode {
            get { return (TimeFormatMode)GetValue(TimeFormatModeProperty); }
            set { SetValue(TimeFormatModeProperty, value); }
        }
        void UpdateDisplayText() {
            // The two fixed patterns take priority over Format. With HourFormat24, 14:05 shows as
            // 14:05. With HourFormat12 it shows as 2:05 followed by the current culture's PM
            // designator. Only Default uses Format, whose default "t" is the culture's short time
            // pattern.
            string format = TimeFormatMode == TimeFormatMode.HourFormat12 ? "h:mm tt" : TimeFormatMode == TimeFormatMode.HourFormat24 ? "HH:mm" : Format;
            SetValue(DisplayTextPropertyKey, Time?.ToString(format));
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new TimeEditStyle(this);
        }
    }

    public class NumericEdit : EditBase {
        /// <summary>
        /// Every assignment, including the self-assignments from the bound callbacks, passes
        /// through CoerceNumber before it is stored. Value therefore stays between MinValue and
        /// MaxValue unless it is null.
        /// </summary>
        public static readonly BindableProperty ValueProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.Value, null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((NumericEdit)b).UpdateDisplayText(),
            coerceValue: (b, v) => ((NumericEdit)b).CoerceNumber((decimal?)v));
        /// <summary>
        /// After a bound changes, assigning Value to itself runs the current number through
        /// CoerceNumber against the new limits; for example, Value 50 becomes 20 when MaxValue
        /// drops to 20.
        /// </summary>
        public static readonly BindableProperty MinValueProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.MinValue, decimal.MinValue,
            propertyChanged: (b, o, n) => ((NumericEdit)b).Value = ((NumericEdit)b).Value);
        public static readonly BindableProperty MaxValueProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.MaxValue, decimal.MaxValue,
            propertyChanged: (b, o, n) => ((NumericEdit)b).Value = ((NumericEdit)b).Value);
        /// <summary>
        /// Amount that Increment adds and Decrement takes away; nothing here stops it from being
        /// zero or negative.
        /// </summary>
        public static readonly BindableProperty StepValueProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.StepValue, 1m);
        public static readonly BindableProperty AllowLoopingProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.AllowLooping, false);
        public static readonly BindableProperty SelectValueOnFocusProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.SelectValueOnFocus, false);
        public static readonly BindableProperty IsUpDownIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.IsUpDownIconVisible, true);
        /// <summary>
        /// With the null default, decimal.ToString uses the general format, which keeps the stored
        /// scale, so 12.50m shows as 12.50.
        /// </summary>
        public static readonly BindableProperty DisplayFormatProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.DisplayFormat, null,
            propertyChanged: (b, o, n) => ((NumericEdit)b).UpdateDisplayText());
        public static readonly BindableProperty UpDownIconAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((NumericEdit t) => t.UpDownIconAlignment, UpDownIconAlignment.End);

        public decimal? Value {
            get { return (decimal?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        public decimal MinValue {
            get { return (decimal)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }
        public decimal MaxValue {
            get { return (decimal)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
        public decimal StepValue {
            get { return (decimal)GetValue(StepValueProperty); }
            set { SetValue(StepValueProperty, value); }
        }
        public bool AllowLooping {
            get { return (bool)GetValue(AllowLoopingProperty); }
            set { SetValue(AllowLoopingProperty, value); }
        }
        public bool SelectValueOnFocus {
            get { return (bool)GetValue(SelectValueOnFocusProperty); }
            set { SetValue(SelectValueOnFocusProperty, value); }
        }
        public bool IsUpDownIconVisible {
            get { return (bool)GetValue(IsUpDownIconVisibleProperty); }
            set { SetValue(IsUpDownIconVisibleProperty, value); }
        }
        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        public UpDownIconAlignment UpDownIconAlignment {
            get { return (UpDownIconAlignment)GetValue(UpDownIconAlignmentProperty); }
            set { SetValue(UpDownIconAlignmentProperty, value); }
        }
        /// <summary>
        /// The up icon: adds StepValue; past MaxValue it goes round to MinValue when AllowLooping, else stops at MaxValue.
        /// </summary>
        public void Increment() {
            // A null Value steps from 0. With MinValue 0, MaxValue 10, StepValue 3 and Value 9,
            // the sum 12 is cut to 10. Only the next call, which starts at 10, goes round to 0
            // with AllowLooping or otherwise stays at 10.
            decimal value = Value ?? 0;
            Value = value >= MaxValue ? (AllowLooping ? MinValue : MaxValue) : Math.Min(value + StepValue, MaxValue);
        }
        /// <summary>
        /// The down icon: takes StepValue off, looping to MaxValue below MinValue as Increment does.
        /// </summary>
        public void Decrement() {
            // With MinValue 0, StepValue 3 and Value 1, the result is cut to 0. Only a call made
            // at 0 jumps to MaxValue, and only when AllowLooping is set.
            decimal value = Value ?? 0;
            Value = value <= MinValue ? (AllowLooping ? MaxValue : MinValue) : Math.Max(value - StepValue, MinValue);
        }
        /// <summary>
        /// Comparisons with a null value are false, so null passes through unchanged. The lower
        /// bound is checked first, so if MinValue is above MaxValue, say 5 and 3, a value of 4
        /// becomes 5.
        /// </summary>
        decimal? CoerceNumber(decimal? value) {
            if (value < MinValue)
                return MinValue;
            return value > MaxValue ? MaxValue : value;
        }
        void UpdateDisplayText() {
            // DisplayFormat is a standard or custom numeric format string; a null Value clears the
            // text.
            SetValue(DisplayTextPropertyKey, Value?.ToString(DisplayFormat));
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new NumericEditStyle(this);
        }
    }

    /// <summary>
    /// A round avatar filled with PickerColor, with a selection flag when ShowFlag is set.
    /// </summary>
    public class ColorItem : View {
        /// <summary>
        /// Holds Color.Default until a colour is set; ShowFlag starts as true.
        /// </summary>
        public static readonly BindableProperty PickerColorProperty = BindingUtils.Instance.CreateBindableProperty((ColorItem t) => t.PickerColor, Color.Default);
        public static readonly BindableProperty ShowFlagProperty = BindingUtils.Instance.CreateBindableProperty((ColorItem t) => t.ShowFlag, true);

        public Color PickerColor {
            get { return (Color)GetValue(PickerColorProperty); }
            set { SetValue(PickerColorProperty, value); }
        }
        public bool ShowFlag {
            get { return (bool)GetValue(ShowFlagProperty); }
            set { SetValue(ShowFlagProperty, value); }
        }
    }
}
