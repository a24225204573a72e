/*
 * Parses XAML padding text with the invariant culture. The comma form takes two or four numbers,
 * the space form takes two, three or four, and a bare number sets all sides. Any other count, or a
 * number that fails to parse, throws InvalidOperationException. The two separators assign
 * positions to sides differently, so the same numbers can give different paddings, as the traces
 * below show.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Parses padding text in three forms: comma-separated, space-separated, or a single integer.
    /// Values always go to the four-argument Padding constructor, whose order is left, top, right,
    /// bottom.
    /// </summary>
    public class PaddingTypeConverter : TypeConverter {
        public override object ConvertFromInvariantString(string value) {
            // Null returns null. Surrounding whitespace is trimmed before any split.
            if(value == null) return null;
            value = value.Trim();
            int left, right, top, bottom;
            // A comma takes precedence over spaces. "1, 2" splits into "1" and " 2", and
            // NumberStyles.Number accepts the leading space.
            if(value.Contains(",")) {
                string[] items = value.Split(',');
                switch(items.Length) {
                    case 2:
                        if(int.TryParse(items[0], NumberStyles.Number, CultureInfo.InvariantCulture, out left) &&
                           int.TryParse(items[1], NumberStyles.Number, CultureInfo.InvariantCulture, out top)) {
                            // Two values repeat across both axes. "10,5" gives left 10, top 5,
                            // right 10, bottom 5.
                            return new Padding(left, top, left, top);
                        }
                        break;
                    case 4:
                        if(int.TryParse(items[0], NumberStyles.Number, CultureInfo.InvariantCulture, out left) &&
                           int.TryParse(items[1], NumberStyles.Number, CultureInfo.InvariantCulture, out top) &&
                           int.TryParse(items[2], NumberStyles.Number, CultureInfo.InvariantCulture, out right) &&
                           int.TryParse(items[3], NumberStyles.Number, CultureInfo.InvariantCulture, out bottom)) {
                            // Four values are taken in order. "1,2,3,4" gives left 1, top 2, right
                            // 3, bottom 4.
                            return new Padding(left, top, right, bottom);
                        }
                        break;
                }
                // Reached when the comma count gives neither 2 nor 4 items, or when an item fails
                // to parse.
                throw new InvalidOperationException(string.Format("Cannot convert \"{0}\" into {1}", value, typeof(Padding)));
            }
            if(value.Contains(" ")) {
                // Split(' ') keeps empty entries. "1  2" has three items, the empty one fails to
                // parse, and the text throws.
                string[] items = value.Split(' ');
                switch(items.Length) {
                    case 2:
                        if(int.TryParse(items[0], NumberStyles.Number, CultureInfo.InvariantCulture, out left) &&
                           int.TryParse(items[1], NumberStyles.Number, CultureInfo.InvariantCulture, out top)) {
                            // In the space form the first number goes vertical. "10 5" gives left
                            // 5, top 10, right 5, bottom 10.
                            return new Padding(top, left, top, left);
                        }
                        break;
                    case 3:
                        if(int.TryParse(items[0], NumberStyles.Number, CultureInfo.InvariantCulture, out left) &&
                           int.TryParse(items[1], NumberStyles.Number, CultureInfo.InvariantCulture, out top) &&
                           int.TryParse(items[2], NumberStyles.Number, CultureInfo.InvariantCulture, out bottom)) {
                            // "1 2 3" gives top 1, left and right 2, bottom 3.
                            return new Padding(top, left, top, bottom);
                        }
                        break;
                    case 4:
                        if(int.TryParse(items[0], NumberStyles.Number, CultureInfo.InvariantCulture, out left) &&
                           int.TryParse(items[1], NumberStyles.Number, CultureInfo.InvariantCulture, out top) &&
                           int.TryParse(items[2], NumberStyles.Number, CultureInfo.InvariantCulture, out right) &&
                           int.TryParse(items[3], NumberStyles.Number, CultureInfo.InvariantCulture, out bottom)) {
                            // The space form runs clockwise from the top. "1 2 3 4" gives top 1,
                            // right 2, bottom 3, left 4.
                            return new Padding(bottom, left, top, right);
                        }
                        break;
                }
                // Reached when the space split gives a count other than 2, 3 or 4, or when an item
                // fails to parse.
                throw new InvalidOperationException(string.Format("Cannot convert \"{0}\" into {1}", value, typeof(Padding)));
            }
			// A single number fills all four sides, and "-1" yields a value whose IsEmpty is true.
			// Other text throws, including numbers separated only by tabs.
			if(int.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out left))
				return new Padding(left);
			throw new InvalidOperationException(string.Format("Cannot convert \"{0}\" into {1}", value, typeof(Padding)));
		}
	}
}
