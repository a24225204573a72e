/*
 * Defines a stacked bar chart view and an axis label formatter that shows absolute values in
 * millions with an "m" suffix.
 */
using System;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Views {
    public partial class StackedBarChartContainer : RotationHandleView {
        public StackedBarChartContainer() {
            Initializer.Init();
            InitializeComponent();
        }
    }
}

namespace DemoCenter.Forms {
    public class BarChartAxisLabelTextFormatter : AxisLabelTextFormatter {
        public override string GetAxisLabelText(AxisLabel axisLabel) {
            // A zero label takes its own branch and comes out as "0m".
            if (Convert.ToDouble(axisLabel.TextValue) == 0) 
                return (int)Math.Abs(Decimal.Parse(axisLabel.TextValue.ToString())) + "m";

            // The sign is dropped and the value is divided by a million, so -2500000 becomes
            // "2.5m".
            return Math.Abs(Decimal.Parse(axisLabel.TextValue.ToString()))/1000000 + "m";
        }
    }
}
