/*
 * Defines a numeric X axis on top of AxisX with a NumericRange, logarithmic options, grid offset
 * and alignment, a label notation, and two collections of constant lines and strips. The settable
 * values are ordinary bindable properties. The two collections hang off read-only properties whose
 * keys are private. The constructor fills both collections once, so afterwards each getter returns
 * the same list instance for callers to edit.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class NumericAxisX : AxisX {
        /// <summary>
        /// Range and LogarithmicOptions default to null. GridOffset defaults to 0 and GridAlignment
        /// to -1.
        /// </summary>
        public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, NumericRange>(o => o.Range, null);
        /// <summary>
        /// The field is named AxisLogarithmicOptionsProperty, not LogarithmicOptionsProperty, so
        /// code that refers to the field must use this name.
        /// </summary>
        public static readonly BindableProperty AxisLogarithmicOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, AxisLogarithmicOptions>(o => o.LogarithmicOptions, null);
        public static readonly BindableProperty GridOffsetProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, double>(o => o.GridOffset, 0d);
        public static readonly BindableProperty GridAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, double>(o => o.GridAlignment, DefaultValues.DefaultDouble);
        /// <summary>
        /// Keys stay private, so only this class can replace these collections. Callers change
        /// their contents instead.
        /// </summary>
        static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisX, NumericConstantLineCollection>(o => o.ConstantLines, null);
        /// <summary>
        /// Works like ConstantLinesPropertyKey, and the public StripsProperty below exposes it for
        /// reading only.
        /// </summary>
        static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<NumericAxisX, NumericStripCollection>(o => o.Strips, null);
        /// <summary>
        /// Public handles taken from the private keys. Code can read and observe the two
        /// collections through them, but SetValue with such a handle is refused because the
        /// properties are read-only.
        /// </summary>
        public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
        public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
        /// <summary>
        /// Both read-only properties default to null, so the getters would return null without
        /// these calls. Creating the lists here gives each axis its own lists instead of one shared
        /// instance.
        /// </summary>
        public NumericAxisX() {
            // Writes through the private key, the only path that can set a read-only bindable
            // property.
            SetValue(ConstantLinesPropertyKey, new NumericConstantLineCollection());
            SetValue(StripsPropertyKey, new NumericStripCollection());
        }
        /// <summary>
        /// Only the constructor writes this key, so after construction the getter returns the same
        /// non-null list every time.
        /// </summary>
        public NumericConstantLineCollection ConstantLines {
            get { return (NumericConstantLineCollection)GetValue(ConstantLinesProperty); }
        }
        public NumericStripCollection Strips {
            get { return (NumericStripCollection)GetValue(StripsProperty); }
        }
        public double GridAlignment {
            get { return (double)GetValue(GridAlignmentProperty); }
            set { SetValue(GridAlignmentProperty, value); }
        }
        public double GridOffset {
            get { return (double)GetValue(GridOffsetProperty); }
            set { SetValue(GridOffsetProperty, value); }
        }
        /// <summary>
        /// Null until a NumericRange is assigned; the axis creates none itself, unlike the two
        /// lists.
        /// </summary>
        public NumericRange Range {
            get { return (NumericRange)GetValue(RangeProperty); }
            set { SetValue(RangeProperty, value); }
        }
        public AxisLogarithmicOptions LogarithmicOptions {
            get { return (AxisLogarithmicOptions)GetValue(AxisLogarithmicOptionsProperty); }
            set { SetValue(AxisLogarithmicOptionsProperty, value); }
        }
        /// <summary>
        /// Null until a notation is assigned, and the constructor does not create one.
        /// </summary>
        public static readonly BindableProperty LabelValueNotationProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericAxisX, AxisLabelNotationBase>(o => o.LabelValueNotation, null);
        public AxisLabelNotationBase LabelValueNotation {
            get { return (AxisLabelNotationBase)GetValue(LabelValueNotationProperty); }
            set { SetValue(LabelValueNotationProperty, value); }
        }
    }
}
