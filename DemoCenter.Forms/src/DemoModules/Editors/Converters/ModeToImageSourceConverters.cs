/*
 * Value converters that map an editor mode to one of two images set from XAML. Each converter also
 * acts as a markup extension that returns itself. Each companion Extension class builds a new
 * converter from its own two image properties. Both converters are one-way, and ConvertBack
 * throws.
 */
using System;
using System.Globalization;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.DemoModules.Editors.Converters {
    /// <summary>
    /// The icon of a BoxMode: Outlined or Filled.
    /// </summary>
    public class BoxModeToImageSourceConverter : IValueConverter, IMarkupExtension<BoxModeToImageSourceConverter> {
        public ImageSource Outlined { get; set; }
        public ImageSource Filled { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Filled gives the Filled image, and any other BoxMode gives Outlined. A value that is
            // not a BoxMode, including null, gives null.
            return value is BoxMode mode ? (mode == BoxMode.Filled ? Filled : Outlined) : null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Returns this same instance, so a converter declared inline in XAML is used directly with
        /// the images set on it.
        /// </summary>
        public BoxModeToImageSourceConverter ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }

    public class BoxModeToImageSourceConverterExtension : IMarkupExtension<BoxModeToImageSourceConverter> {
        public ImageSource Outlined { get; set; }
        public ImageSource Filled { get; set; }

        public BoxModeToImageSourceConverter ProvideValue(IServiceProvider serviceProvider) {
            // Builds a new converter on each use, copying the two images as they stand at that
            // moment.
            return new BoxModeToImageSourceConverter { Outlined = Outlined, Filled = Filled };
        }
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) {
            return ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// The icon of a CornerMode: Round or Cut.
    /// </summary>
    public class CornerModeToImageSourceConverter : IValueConverter, IMarkupExtension<CornerModeToImageSourceConverter> {
        public ImageSource Cut { get; set; }
        public ImageSource Round { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Cut gives the Cut image, and any other CornerMode gives Round. A value that is not a
            // CornerMode gives null.
            return value is CornerMode mode ? (mode == CornerMode.Cut ? Cut : Round) : null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
        public CornerModeToImageSourceConverter ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }

    public class CornerModeToImageSourceConverterExtension : IMarkupExtension<CornerModeToImageSourceConverter> {
        public ImageSource Cut { get; set; }
        public ImageSource Round { get; set; }

        public CornerModeToImageSourceConverter ProvideValue(IServiceProvider serviceProvider) {
            // Builds a new converter on each use, so converters made from the same extension share
            // only the image references.
            return new CornerModeToImageSourceConverter { Cut = Cut, Round = Round };
        }
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) {
            return ProvideValue(serviceProvider);
        }
    }
}
