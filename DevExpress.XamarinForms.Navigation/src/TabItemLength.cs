/*
 * Immutable length for a tab item, made of a non-negative value with a unit such as Absolute, Star
 * or Auto, plus a Default sentinel that only the private constructor can build. Doubles convert
 * implicitly to absolute lengths, and XAML strings go through the attached converter.
 */
namespace DevExpress.XamarinForms.Navigation {
    using System;

    [global::Xamarin.Forms.TypeConverter(typeof(Internal.TabItemLengthConverter))]
    public struct TabItemLength {
        /// <summary>
        /// Default is stored as Absolute with value -1, which the public constructors reject, so no
        /// user-supplied length can equal it.
        /// </summary>
        public static TabItemLength Default { get; } = new TabItemLength(true);
        public static TabItemLength Auto { get { return new TabItemLength(1.0, TabItemLengthUnitType.Auto); } }
        public static TabItemLength Star { get { return new TabItemLength(1.0, TabItemLengthUnitType.Star); } }
        public double Value { get; }
        public TabItemLengthUnitType UnitType { get; }
        /// <summary>
        /// Checks only the value, and -1 can come only from the private constructor, since
        /// default(TabItemLength) holds 0.
        /// </summary>
        public bool IsDefault {  get { return Value == -1; } }
        public bool IsAbsolute { get { return UnitType == TabItemLengthUnitType.Absolute; } }
        public bool IsAuto { get { return UnitType == TabItemLengthUnitType.Auto; } }
        public bool IsStar { get { return UnitType == TabItemLengthUnitType.Star; } }
        /// <summary>
        /// The isDefault argument is ignored, and every call builds the sentinel.
        /// </summary>
        TabItemLength(bool isDefault = true) {
            UnitType = TabItemLengthUnitType.Absolute;
            Value = -1;
        }
        public TabItemLength(double value) : this(value, TabItemLengthUnitType.Absolute) { }
        public TabItemLength(double value,TabItemLengthUnitType type) {
            if (value < 0 || double.IsNaN(value)) 
                throw new ArgumentException("value is less than 0 or is not a number", "value");
            // Rejects unit values outside 0 through Auto, and the Star property also passes
            // through this check.
            if ((int)type < 0 || (int)type > (int)TabItemLengthUnitType.Auto) 
                throw new ArgumentException("type is not a valid TabItemLengthUnitType", "type");
            this.Value = value;
            this.UnitType = type;
        }
        public override bool Equals(object obj) {
            return obj != null && obj is TabItemLength && Equals((TabItemLength)obj);
        }
        bool Equals(TabItemLength other) {
            // Two Default instances compare equal because both hold Absolute and -1.
            return this.UnitType == other.UnitType && Math.Abs(Value - other.Value) < Double.Epsilon;
        }
        public override int GetHashCode() {
            return UnitType.GetHashCode() * 397 ^ Value.GetHashCode();
        }
        /// <summary>
        /// For example, 100.0 becomes Absolute 100, while -1 throws instead of producing Default.
        /// </summary>
        public static implicit operator TabItemLength(double absoluteValue) {
            return new TabItemLength(absoluteValue);
        }
        public override string ToString() {
            return string.Format("{0}.{1}", Value, UnitType);
        }
    }
}
