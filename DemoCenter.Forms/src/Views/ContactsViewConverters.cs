/*
 * One-way value converters and a template selector for the contacts and calls views. Every
 * ConvertBack here throws NotSupportedException.
 */
using System;
using System.Globalization;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public class CallTypeToIconConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // The value's text is lower-cased and prefixed, so a value whose text is "Incoming"
            // gives "demotabview_incoming". A null value throws.
            return "demotabview_" + value.ToString().ToLower();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// A binding converts before it formats, so a date is given its short form here.
    /// </summary>
    public class UpperCaseConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // A null value stays null, and the label then shows no text. Other values use their
            // ToString text and are upper-cased with the binding's culture.
            var text = value is DateTime date ? date.ToString("d", culture) : value?.ToString();
            return text?.ToUpper(culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }

    public class ContactItemTemplateSelector : DataTemplateSelector {
        public DataTemplate PhotoTemplate { get; set; }
        public DataTemplate IconTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            // The item is cast to CallInfo, so the list must hold only CallInfo rows. The choice
            // follows the call's contact, not the call itself.
            return ((CallInfo)item).Contact.HasPhoto ? PhotoTemplate : IconTemplate;
        }
    }
}
