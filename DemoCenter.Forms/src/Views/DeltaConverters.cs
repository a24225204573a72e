/*
 * Two converters that turn a signed double change into a visual cue. A negative value gets the
 * first color and the "grid_dropdown" image, while zero or a positive value gets the second color
 * and the "grid_dropup" image.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public class DeltaToColorConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The value must be a boxed double: null, or a boxed int, throws on the unbox. Exactly
            // 0 takes the non-negative branch.
            return (double)value < 0 ? Color.FromHex("#FF5458") : Color.FromHex("#00AE00");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }

    public class DeltaToImageConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return ImageSource.FromFile((double)value < 0 ? "grid_dropdown" : "grid_dropup");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
