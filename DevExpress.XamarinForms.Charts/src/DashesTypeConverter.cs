/*
 * Turns a XAML string of numbers into a float array, read with the invariant culture. Spaces and
 * tabs both separate the numbers.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class DashesTypeConverter : TypeConverter {
          public override object ConvertFromInvariantString(string value) {
            if(value == null) return null;
            value = value.Trim();
           
            if(value.Contains(" ") || value.Contains("\t")) {
                // RemoveEmptyEntries drops repeated separators, so "4  2" gives {4, 2}.
                string[]  items = value.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                float[] res = new float[items.Length];
                for(int i = 0; i < items.Length; i++) {
                    float s;
                    // The TryParse result is not checked, so an item that fails to parse becomes
                    // 0. For example, "4 x" gives {4, 0}.
                    float.TryParse(items[i], NumberStyles.Number, CultureInfo.InvariantCulture, out s);
                    res[i] = s;
                }
                return res;
            }
         

            // Text with no separator gives a one-element array: "3" gives {3}.
            float left;
            float.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out left);
            return new float[] { left };

        }
	}
}
