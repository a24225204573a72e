/*
 * Turns XAML text into DataFormItemLength values. A plain number becomes a length through the
 * one-argument constructor, and "*" or a number followed by "*" becomes a star length. Null gives
 * null, and anything else throws FormatException.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.DataForm.Internal {
    [TypeConversion(typeof(DataFormItemLength))]
    public class DataFormItemLengthConverter : TypeConverter {
        public override object ConvertFromInvariantString(string value) {
            if(value == null)
                return null;
            // Trimming happens before both parse attempts, so " 2* " is read the same as "2*".
            value = value.Trim();

            double lengthValue;
            // NumberStyles.Number with the invariant culture accepts a sign, a "." decimal point
            // and "," group separators, so "1,000.5" yields 1000.5 whatever the device culture is.
            if(double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out lengthValue))
                return Fixed(lengthValue);
        
            object result;
            if(TryParse(value, out result)) {
                return result;
            }

            // Empty or whitespace-only text also ends up here, because it is neither a number nor
            // a star form.
            throw new FormatException();
        }
        protected object Fixed(double length) {
            return new DataFormItemLength(length);
        }
        protected bool TryParse(string value, out object result) {
            // A lone "*" means a star length with weight 1.
            if(String.Compare(value, "*", StringComparison.OrdinalIgnoreCase) == 0) {
                result = new DataFormItemLength(1, DataFormItemLengthUnitType.Star);
                return true;
            }
            if(value.EndsWith("*", StringComparison.Ordinal)) {
                // Dropping the trailing "*" lets "2.5*" parse as weight 2.5, while "abc*" fails
                // and falls through to return false.
                string stringValue = value.Substring(0, value.Length - 1);
                double doubleValue;
                if(double.TryParse(stringValue, NumberStyles.Number, CultureInfo.InvariantCulture, out doubleValue)) {
                    result = new DataFormItemLength(doubleValue, DataFormItemLengthUnitType.Star);
                    return true;
                }
            }
            result = null;
            return false;
        }
    }
}
