/*
 * Parses XAML strings into tab lengths. The shared base handles null, "auto" and plain numbers,
 * and subclasses parse any extra syntax. Header lengths accept only auto or a fixed number. Item
 * lengths also accept star sizing such as "*" or "2*".
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Navigation.Internal {
    public abstract class TabLengthBaseTypeConverter : TypeConverter {
        protected abstract object Auto();
        protected abstract object Fixed(double length);
        protected abstract bool TryParse(string value, out object result);

        /// <summary>
        /// Checks run in this order: null returns null, then "auto" in any case after trimming,
        /// then an invariant-culture number, then the subclass parser. Anything left over throws
        /// FormatException. For example, " Auto " returns Auto(), "1,000" becomes Fixed(1000)
        /// because NumberStyles.Number allows thousands separators, and "2*" fails the number check
        /// and goes on to TryParse.
        /// </summary>
        public override object ConvertFromInvariantString(string value) {
            if(value == null) return null;
            value = value.Trim();

            if(string.Compare(value, "auto", StringComparison.OrdinalIgnoreCase) == 0) return Auto();

            double length;
            if(double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out length))
                return Fixed(length);

            object result;
            if(TryParse(value, out result))
                return result;

            throw new FormatException();
        }
    }

    [TypeConversion(typeof(TabHeaderLength))]
    public class TabHeaderLengthConverter : TabLengthBaseTypeConverter {
        protected override object Auto() {
            return TabHeaderLength.Auto;
        }

        protected override object Fixed(double length) {
            return new TabHeaderLength(length);
        }

        /// <summary>
        /// Header lengths have no extra syntax, so "*" or "2*" ends in FormatException.
        /// </summary>
        protected override bool TryParse(string value, out object result) {
            result = null;
            return false;
        }
    }

    [TypeConversion(typeof(TabItemLength))]
    public class TabItemLengthConverter : TabLengthBaseTypeConverter {
        protected override object Auto() {
            return TabItemLength.Auto;
        }

        protected override object Fixed(double length) {
            return new TabItemLength(length);
        }

        /// <summary>
        /// A bare "*" means one star. "N*" means N stars when N parses as an invariant number. For
        /// example, "2.5*" gives TabItemLength(2.5, Star), while "x*" returns false and the caller
        /// throws.
        /// </summary>
        protected override bool TryParse(string value, out object result) {
            if(string.Compare(value, "*", StringComparison.OrdinalIgnoreCase) == 0) {
                result = new TabItemLength(1, TabItemLengthUnitType.Star);
                return true;
            }

            double r;
            if(value.EndsWith("*", StringComparison.Ordinal) && double.TryParse(value.Substring(0, value.Length - 1), NumberStyles.Number, CultureInfo.InvariantCulture, out r)) {
                result = new TabItemLength(r, TabItemLengthUnitType.Star);
                return true;
            }

            result = null;
            return false;
        }
    }
}
