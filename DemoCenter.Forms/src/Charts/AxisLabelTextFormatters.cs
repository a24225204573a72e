using System;
using DevExpress.XamarinForms.Charts;

namespace DemoCenter.Forms {
    // Profit in percent, signed: "+15%", "-30%", "0%".
    public class CryptocurrencyPortfolioAxisLabelTextFormatter : AxisLabelTextFormatter {
        public override string GetAxisLabelText(AxisLabel axisLabel) {
            double value = Convert.ToDouble(axisLabel.TextValue);
            return (value > 0 ? "+" : "") + value + "%";
        }
    }

    // The pyramid draws men to the left as negative values: labels show the population in millions, unsigned.
    public class PopulationPyramidAxisLabelTextFormatter : AxisLabelTextFormatter {
        public override string GetAxisLabelText(AxisLabel axisLabel) {
            return Math.Abs(Convert.ToDouble(axisLabel.TextValue)) / 1000000 + "m";
        }
    }
}
