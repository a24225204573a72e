/*
 * Immutable length for a tab header that pairs a non-negative number with a unit type. XAML
 * strings are converted through the attached type converter, and plain doubles convert implicitly
 * to absolute lengths.
 */
namespace DevExpress.XamarinForms.Navigation {
    using System;

    [global::Xamarin.Forms.TypeConverter(typeof(Internal.TabHeaderLengthConverter))]
    public struct TabHeaderLength {
        public static TabHeaderLength Auto { get { return new TabHeaderLength(1.0, TabHeaderUnitType.Auto); } }
        public double Value { get; }
        public TabHeaderUnitType TabHeaderUnitType { get; }
        public bool IsAbsolute { get { return TabHeaderUnitType == TabHeaderUnitType.Absolute; } }
        public bool IsAuto { get { return TabHeaderUnitType == TabHeaderUnitType.Auto; } }
        public TabHeaderLength(double value) : this(value, TabHeaderUnitType.Absolute) { }
        public TabHeaderLength(double value,TabHeaderUnitType type) {
            // Negative and NaN values are rejected, while zero and positive infinity pass.
            if (value < 0 || double.IsNaN(value)) 
                throw new ArgumentException("value is less than 0 or is not a number", "value");
            // Rejects unit values outside the numeric range 0 through Auto, so undefined enum
            // casts fail here.
            if ((int)type < 0 || (int)type > (int)TabHeaderUnitType.Auto) 
                throw new ArgumentException("type is not a valid TabHeaderUnitType", "type");
            this.Value = value;
            this.TabHeaderUnitType = type;
        }
        public override bool Equals(object obj) {
            return obj != null && obj is TabHeaderLength && Equals((TabHeaderLength)obj);
        }
        bool Equals(TabHeaderLength other) {
            // A difference below Double.Epsilon, the smallest positive double, in effect requires
            // the two values to be exactly equal.
            return TabHeaderUnitType == other.TabHeaderUnitType && Math.Abs(Value - other.Value) < Double.Epsilon;
        }
        public override int GetHashCode() {
            return TabHeaderUnitType.GetHashCode() * 397 ^ Value.GetHashCode();
        }
        /// <summary>
        /// For example, 40.0 becomes an Absolute length of 40, and a negative double throws
        /// ArgumentException.
        /// </summary>
        public static implicit operator TabHeaderLength(double absoluteValue) {
            return new TabHeaderLength(absoluteValue);
        }
        public override string ToString() {
            // Prints the value and then the unit name, so Auto prints as 1.Auto.
            return string.Format("{0}.{1}", Value, TabHeaderUnitType);
        }
    }
}
