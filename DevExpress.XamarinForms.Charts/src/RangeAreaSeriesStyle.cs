/*
 * Styles a range area as a fill plus two separate edge line styles. It derives straight from
 * StyleBase, so it has no stroke or marker values of its own and no fill gradient.
 */
using Xamarin.Forms;
using DevExpress.Utils;

namespace DevExpress.XamarinForms.Charts {
    public class RangeAreaSeriesStyle : StyleBase {
        public static readonly BindableProperty AlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, float>(o => o.Alpha, DefaultValues.DefaultFloat);
        public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, Color>(o => o.Fill, Color.Default);
        /// <summary>
        /// Each edge takes a whole LineSeriesStyle, so each can carry its own stroke, thickness,
        /// marker size and marker style; both edges are null by default.
        /// </summary>
        public static readonly BindableProperty Line1StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, LineSeriesStyle>(o => o.Line1Style, null);
        public static readonly BindableProperty Line2StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesStyle, LineSeriesStyle>(o => o.Line2Style, null);

        public float Alpha {
            get { return (float)GetValue(AlphaProperty); }
            set { SetValue(AlphaProperty, value); }
        }
        public Color Fill {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
        /// <summary>
        /// The two edges are independent properties, so assigning the same LineSeriesStyle instance
        /// to both makes one object style both lines.
        /// </summary>
        public LineSeriesStyle Line1Style {
            get { return (LineSeriesStyle)GetValue(Line1StyleProperty); }
            set { SetValue(Line1StyleProperty, value); }
        }
        public LineSeriesStyle Line2Style {
            get { return (LineSeriesStyle)GetValue(Line2StyleProperty); }
            set { SetValue(Line2StyleProperty, value); }
        }
    }
}
