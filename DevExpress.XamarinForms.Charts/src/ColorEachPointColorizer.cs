/*
 * Point colorizer holding a color palette, declared usable wherever a plain, stacked, range or
 * weighted point colorizer is expected.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class ColorEachPointColorizer : ChartElement, IPointColorizer, IStackedPointColorizer, IRangePointColorizer, IWeightedPointColorizer {

        /// <summary>
        /// The default is a single zero-length array created once at type initialization, so a
        /// palette that was never set is empty.
        /// </summary>
        public static readonly BindableProperty PaletteProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorEachPointColorizer, Color[]>(o => o.Palette, new Color[0], BindingMode.TwoWay, null, null, null, null, null);
        
        public Color[] Palette {
            get { return (Color[])GetValue(PaletteProperty); }
            set { SetValue(PaletteProperty, value); }
        }
    }
}
