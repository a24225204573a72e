/*
 * Defines the bindable look of a whole chart: background, border, padding and color palette.
 * ChartStyle is a concrete type that adds nothing to these. Each property reads and writes its
 * static BindableProperty through GetValue and SetValue, created by the same ChartsBindingUtils
 * factory.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Abstract, so only ChartStyle and derived styles such as PieChartStyle are created. Each of
    /// them inherits these five properties and their defaults.
    /// </summary>
    public abstract class ChartStyleBase : StyledElement {
        public Color BackgroundColor {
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
        /// <summary>
        /// Uses the charts' own Padding type, whose default is Padding.Empty.
        /// </summary>
        public Padding Padding {
            get { return (Padding)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
        public Color[] Palette
        {
            get { return (Color[])GetValue(PaletteProperty); }
            set { SetValue(PaletteProperty, value); }
        }

        public static readonly BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Color>((o) => o.BackgroundColor, Color.Default);
        public static readonly BindableProperty BorderColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Color>((o) => o.BorderColor, Color.Default);
        public static readonly BindableProperty BorderThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, float>((o) => o.BorderThickness, DefaultValues.DefaultFloat);
        public static readonly BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Padding>((o) => o.Padding, DevExpress.XamarinForms.Charts.Padding.Empty);
        /// <summary>
        /// Defaults to an empty Color array, not null.
        /// </summary>
        public static readonly BindableProperty PaletteProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ChartStyleBase, Color[]>((o) => o.Palette, new Color[0]);
    }

    /// <summary>
    /// The concrete type to instantiate when no chart-specific settings are needed.
    /// </summary>
    public class ChartStyle : ChartStyleBase { }
}
