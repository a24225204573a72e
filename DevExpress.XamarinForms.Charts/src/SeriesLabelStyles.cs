/*
 * Declares the text-bearing base for chart styles, the label style classes built on it, and a
 * two-value transparency setting; all values are bindable and fall back to their registered
 * defaults.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class TransparencyGradient : ChartElement {
        /// <summary>
        /// Unlike the other alpha values in these styles, these defaults are literal numbers: 0.8
        /// at the baseline and 0.0 at the series line, so an unset gradient still holds two
        /// different alphas.
        /// </summary>
        public static readonly BindableProperty BaselineAlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TransparencyGradient, float>(o => o.BaselineAlpha, 0.8f);
        public static readonly BindableProperty SeriesLineAlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TransparencyGradient, float>(o => o.SeriesLineAlpha, 0.0f);

        public float BaselineAlpha {
            get { return (float)GetValue(BaselineAlphaProperty); }
            set { SetValue(BaselineAlphaProperty, value); }
        }
        public float SeriesLineAlpha {
            get { return (float)GetValue(SeriesLineAlphaProperty); }
            set { SetValue(SeriesLineAlphaProperty, value); }
        }
    }
    /// <summary>
    /// Abstract, so only derived styles such as LegendStyle and SeriesLabelStyle can be created;
    /// TextStyle defaults to null until a text style is assigned or bound.
    /// </summary>
    public abstract class TextElementStyleBase : StyleBase {
        public static readonly BindableProperty TextStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TextElementStyleBase, TextStyle>(o => o.TextStyle, null);

        public TextStyle TextStyle {
            get { return (TextStyle)GetValue(TextStyleProperty); }
            set { SetValue(TextStyleProperty, value); }
        }
    }
    public class SeriesLabelStyle : TextElementStyleBase { }
    /// <summary>
    /// Keeps TextStyle from the base class and adds only the connector thickness, so a pie label
    /// style can be used wherever a SeriesLabelStyle is expected.
    /// </summary>
    public class PieSeriesLabelStyle : SeriesLabelStyle {
        public static readonly BindableProperty ConnectorThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabelStyle, float>(o => o.ConnectorThickness, DefaultValues.DefaultFloat);

        public float ConnectorThickness {
            get { return (float)GetValue(ConnectorThicknessProperty); }
            set { SetValue(ConnectorThicknessProperty, value); }
        }
    }
}
