/*
 * A one-way value converter whose two outputs come from XAML, often as strings. Convert first
 * picks one of them. If the pick is a string and the target cannot take a string directly, Convert
 * parses it as a Color, as an enum member, or through Convert.ChangeType.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    // true gives SelectedValue, anything else NormalValue; a string value is converted to the binding's target type.
    public class SelectedToValueConverter : IValueConverter {
        public object SelectedValue { get; set; }
        public object NormalValue { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            object result = value is bool selected && selected ? SelectedValue : NormalValue;
            // Non-string results, including null, are returned as they are. So are strings when
            // the target type is string or object.
            if(!(result is string text) || targetType.IsAssignableFrom(typeof(string)))
                return result;
            // The string is parsed by ColorTypeConverter with the invariant culture, for example
            // "#FF2196F3".
            if(targetType == typeof(Color))
                return new ColorTypeConverter().ConvertFromInvariantString(text);
            // Enum.Parse is case-sensitive here and throws on a name the enum does not define.
            if(targetType.IsEnum)
                return Enum.Parse(targetType, text);
            // The invariant culture makes "0.5" parse as 0.5 for a double target, whatever the
            // device's culture. A text that does not fit the type throws.
            return System.Convert.ChangeType(text, targetType, CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Conversion runs only from source to target, so two-way bindings cannot use this
            // converter.
            throw new NotSupportedException();
        }
    }
}
