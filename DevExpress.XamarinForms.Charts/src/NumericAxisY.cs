/*
 * Defines a numeric Y axis as bindable properties: a NumericRange, logarithmic options, grid
 * offset and alignment, automatic range settings, a label notation, and lists of constant lines
 * and strips. Values a caller may replace are ordinary bindable properties read and written
 * through GetValue and SetValue. The two lists hang off read-only properties whose keys only this
 * class holds. The constructor fills each list once, so every axis owns its own pair. Range starts
 * as null and GridOffset as 0.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Derives from AxisBase rather than AxisX. It adds AutoRangeMode and AlwaysShowZeroLevel to
    /// the numeric range, grid, line and strip settings.
    /// </summary>
    public class NumericAxisY : AxisBase {
        /// <summary>
        /// Null until a NumericRange is assigned; the axis creates none itself, unlike the two
        /// lists.
        /// </summary>
        public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, NumericRange>(o => o.Range, null);
        /// <summary>
        /// On by default. Set false to leave zero out of the range.
        /// </summary>
        public static readonly BindableProperty AlwaysShowZeroLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, bool>(o => o.AlwaysShowZeroLevel, true);
        public static readonly BindableProperty AxisLogarithmicOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, AxisLogarithmicOptions>(o => o.LogarithmicOptions, null);
        /// <summary>
        /// GridOffset starts at 0 and GridAlignment at DefaultValues.DefaultDouble, the same
        /// defaults NumericAxisX uses.
        /// </summary>
        public static readonly BindableProperty GridOffsetProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, double>(o => o.GridOffset, 0d);
        public static readonly BindableProperty GridAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, double>(o => o.GridAlignment, DefaultValues.DefaultDouble);
        /// <summary>
        /// Defaults to AutoRangeMode.Default.
        /// </summary>
        public static readonly BindableProperty AutoRangeModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisY, AutoRangeMode>(o => o.AutoRangeMode, AutoRangeMode.Default);
        /// <summary>
        /// Private keys mean only this axis can replace the collections. Callers work with the
        /// contents.
        /// </summary>
        static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisY, NumericConstantLineCollection>(o => o.ConstantLines, null);
        /// <summary>
        /// Strips follows the same private-key pattern as ConstantLines.
        /// </summary>
        static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisY, NumericStripCollection>(o => o.Strips, null);
        /// <summary>
        /// Public handles from the private keys. Code can read and observe the two lists through
        /// them, but SetValue with such a handle is refused because the properties are read-only.
        /// </summary>
        public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
        public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
        /// <summary>
        /// Without these calls both getters would return the null default. Each axis gets its own
        /// line and strip lists here.
        /// </summary>
        public NumericAxisY() {
            // Writes only through the private keys, the sole path into a read-only bindable
            // property. Because each axis gets a new list, lines added to one axis never show up
            // in another axis's list.
            SetValue(ConstantLinesPropertyKey, new NumericConstantLineCollection());
            SetValue(StripsPropertyKey, new NumericStripCollection());
        }
        /// <summary>
        /// No setter. After construction this returns the same list each time, since only the
        /// constructor writes the key.
        /// </summary>
        public NumericConstantLineCollection ConstantLines {
            get { return (NumericConstantLineCollection)GetValue(ConstantLinesProperty); }
        }
        public NumericStripCollection Strips {
            get { return (NumericStripCollection)GetValue(StripsProperty); }
        }
        public AutoRangeMode AutoRangeMode {
            get { return (AutoRangeMode)GetValue(AutoRangeModeProperty); }
            set { SetValue(AutoRangeModeProperty, value); }
        }
        public double GridAlignment {
            get { return (double)GetValue(GridAlignmentProperty); }
            set { SetValue(GridAlignmentProperty, value); }
        }
        public double GridOffset {
            get { return (double)GetValue(GridOffsetProperty); }
            set { SetValue(GridOffsetProperty, value); }
        }
        public bool AlwaysShowZeroLevel {
            get { return (bool)GetValue(AlwaysShowZeroLevelProperty); }
            set { SetValue(AlwaysShowZeroLevelProperty, value); }
        }
        /// <summary>
        /// Returns whatever NumericRange was last stored, or null when none has been assigned.
        /// </summary>
        public NumericRange Range {
            get { return (NumericRange)GetValue(RangeProperty); }
            set { SetValue(RangeProperty, value); }
        }
        public AxisLogarithmicOptions LogarithmicOptions {
            get { return (AxisLogarithmicOptions)GetValue(AxisLogarithmicOptionsProperty); }
            set { SetValue(AxisLogarithmicOptionsProperty, value); }
        }
        public static readonly BindableProperty LabelValueNotationProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, AxisLabelNotationBase>(o => o.LabelValueNotation, null);
        public AxisLabelNotationBase LabelValueNotation {
            get { return (AxisLabelNotationBase)GetValue(LabelValueNotationProperty); }
            set { SetValue(LabelValueNotationProperty, value); }
        }
    }
}
