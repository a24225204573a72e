using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.Data {
    // Colours a point of a light spectrum by its argument, the wavelength in nm: the colour of that light, grey outside 380–750 nm.
    public class LightSpectorColorizer : ICustomPointColorizer {
        protected static readonly double[] BandStarts = { 380, 450, 495, 570, 590, 620, 750 };
        protected static readonly string[] BandNames = { "Violet", "Blue", "Green", "Yellow", "Orange", "Red" };

        public Color GetColor(ColoredPointInfo info) {
            return GetSpectrumColor(info.NumericArgument);
        }

        public virtual ILegendItemProvider GetLegendItemProvider() {
            return null;
        }

        // Hue runs from violet (270°) at 380 nm to red (0°) at 750 nm.
        protected static Color GetSpectrumColor(double wavelength) {
            if(wavelength < BandStarts[0] || wavelength > BandStarts[BandStarts.Length - 1])
                return Color.Gray;
            double share = (wavelength - BandStarts[0]) / (BandStarts[BandStarts.Length - 1] - BandStarts[0]);
            return Color.FromHsla((1 - share) * 0.75, 1, 0.5);
        }
    }

    // The same colours, with one legend item per colour band (violet … red) in place of the series' own.
    public class LightSpectorColorizerWithCustomLegend : LightSpectorColorizer, ILegendItemProvider {
        public override ILegendItemProvider GetLegendItemProvider() {
            return this;
        }

        public int GetLegendItemCount() {
            return BandNames.Length;
        }

        public CustomLegendItem GetLegendItem(int index) {
            return new CustomLegendItem(BandNames[index], GetSpectrumColor(BandStarts[index]), GetSpectrumColor(BandStarts[index + 1]));
        }
    }
}
