/*
 * Base for tab lengths: a non-negative value paired with a unit type, with value equality, hashing
 * and a readable text form.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {

    public abstract class TabLength<TUnitType> {
        public double Value { get; }
        public abstract bool IsAbsolute { get; }
        public abstract bool IsAuto { get; }
        public TUnitType UnitType { get; }

        protected TabLength(double value) { }

        /// <summary>
        /// Negative values and NaN are rejected. Zero and positive infinity pass the check.
        /// </summary>
        protected TabLength(double value, TUnitType unitType) {
            if(value < 0 || double.IsNaN(value)) {
                throw new ArgumentException("value is less than 0 or is not a number", nameof(value));
            }

            Value = value;
            UnitType = unitType;
        }
        public override bool Equals(object obj) {
            return obj != null && obj is TabLength<TUnitType> && Equals((TabLength<TUnitType>)obj);
        }

        /// <summary>
        /// A difference smaller than double.Epsilon can only be zero, so two lengths are equal only
        /// when both their units and their values match exactly.
        /// </summary>
        private bool Equals(TabLength<TUnitType> other) {
            return UnitType.Equals(other.UnitType) && Math.Abs(Value - other.Value) < double.Epsilon;
        }

        public override int GetHashCode() {
            // Multiplication binds tighter than XOR, so this is (unit hash × 397) XOR value hash.
            return UnitType.GetHashCode() * 397 ^ Value.GetHashCode();
        }
        /// <summary>
        /// For example, a value of 2 with unit Star prints as "2.Star".
        /// </summary>
        public override string ToString() {
            return $"{Value}.{UnitType}";
        }
    }
}
