/*
 * Builds a chart demo page after calling an initializer, and formats numeric axis labels as
 * percentages.
 */
using System;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogarithmicScale : ContentPage {
        public LogarithmicScale() {
            Initializer.Init();
            InitializeComponent();
        }
    }

    public class PercentAxisLabelTextFormatter : IAxisLabelTextFormatter {
        public string Format(object value) {
            // "g2" keeps two significant digits using the current culture, so 0.456 becomes
            // "0.46%" and 1234 becomes "1.2E+03%".
            return Convert.ToDouble(value).ToString("g2") + "%";
        }
    }
}
