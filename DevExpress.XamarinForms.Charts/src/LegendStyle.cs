/*
 * Holds the legend's appearance values as bindable properties. Each one is a static
 * BindableProperty registered with a default, paired with a wrapper property that reads and writes
 * it through GetValue and SetValue. Because the class derives from TextElementStyleBase, a legend
 * style also carries the shared TextStyle. Until a value is set or bound, each getter returns the
 * default given at registration.
 */
using DevExpress.Utils;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Each BindableProperty below is created once for the type and shared by all instances, while
    /// the stored values stay per instance; the lambda names the wrapper property and the second
    /// argument is the default.
    /// </summary>
    public class LegendStyle : TextElementStyleBase {
        public static readonly BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Color>(o => o.BackgroundColor, Color.Default);
        public static readonly BindableProperty BorderColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Color>(o => o.BorderColor, Color.Default);
        public static readonly BindableProperty BorderThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, float>(o => o.BorderThickness, DefaultValues.DefaultFloat);
        public static readonly BindableProperty ItemsHorizontalIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(o => o.ItemsHorizontalIndent, DefaultValues.DefaultInt);
        public static readonly BindableProperty ItemsVerticalIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(o => o.ItemsVerticalIndent, DefaultValues.DefaultInt);
        public static readonly BindableProperty TextIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(o => o.TextIndent, DefaultValues.DefaultInt);
        /// <summary>
        /// This field is registered on LegendStyle, so it is a different key from
        /// PointSeriesStyle.MarkerSizeProperty even though the name matches; setting one never
        /// changes the other.
        /// </summary>
        public static readonly BindableProperty MarkerSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, int>(o => o.MarkerSize, DefaultValues.DefaultInt);
        /// <summary>
        /// Charts.Padding is written with the namespace so the name reads as the Padding type, not
        /// the Padding property declared in this class; Empty is the default for both padding
        /// values.
        /// </summary>
        public static readonly BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Padding>(o => o.Padding, Charts.Padding.Empty);
        public static readonly BindableProperty IndentFromDiagramProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LegendStyle, Padding>(o => o.IndentFromDiagram, Charts.Padding.Empty);

        public Color BackgroundColor {
            // The cast unboxes whatever GetValue returns, which is the registered Color.Default
            // when nothing has been set or bound.
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public float BorderThickness {
            get { return (float)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        public int ItemsHorizontalIndent {
            get { return (int)GetValue(ItemsHorizontalIndentProperty); }
            set { SetValue(ItemsHorizontalIndentProperty, value); }
        }
        public int ItemsVerticalIndent {
            get { return (int)GetValue(ItemsVerticalIndentProperty); }
            set { SetValue(ItemsVerticalIndentProperty, value); }
        }
        public int TextIndent {
            get { return (int)GetValue(TextIndentProperty); }
            set { SetValue(TextIndentProperty, value); }
        }
        public int MarkerSize {
            get { return (int)GetValue(MarkerSizeProperty); }
            set { SetValue(MarkerSizeProperty, value); }
        }
        public Padding Padding {
            get { return (Padding)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
        public Padding IndentFromDiagram {
            get { return (Padding)GetValue(IndentFromDiagramProperty); }
            set { SetValue(IndentFromDiagramProperty, value); }
        }
    }
}
