/*
 * Extends the line style with a fill color, an alpha and an optional TransparencyGradient, so one
 * area style object carries markers, stroke and fill together.
 */
using Xamarin.Forms;
using DevExpress.Utils;

namespace DevExpress.XamarinForms.Charts {
    public class AreaSeriesStyle : LineSeriesStyle {
        public static readonly BindableProperty AlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, float>(o => o.Alpha, DefaultValues.DefaultFloat);
        public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, Color>(o => o.Fill, Color.Default);
        /// <summary>
        /// FillEffect is null by default; a TransparencyGradient assigned here brings its own
        /// defaults of 0.8 for the baseline alpha and 0.0 for the series-line alpha.
        /// </summary>
        public static readonly BindableProperty FillEffectProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesStyle, TransparencyGradient>(o => o.FillEffect, null);

        public float Alpha {
            get { return (float)GetValue(AlphaProperty); }
            set { SetValue(AlphaProperty, value); }
        }
        public Color Fill {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
        public TransparencyGradient FillEffect {
            get { return (TransparencyGradient)GetValue(FillEffectProperty); }
            set { SetValue(FillEffectProperty, value); }
        }
    }
}
