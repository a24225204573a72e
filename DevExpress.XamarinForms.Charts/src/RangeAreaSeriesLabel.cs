/*
 * Extends SeriesLabel with range-specific settings: a Kind defaulting to TwoLabels, separate
 * angles for the high and the low value, and a style typed as the general SeriesLabelStyle rather
 * than a subclass. Each is a TwoWay bindable property read and written through GetValue and
 * SetValue.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class RangeAreaSeriesLabel : SeriesLabel {
        #region Static
        public static readonly BindableProperty KindProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, RangeSeriesLabelKind>(o => o.Kind, RangeSeriesLabelKind.TwoLabels, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The two angle defaults are equal in size and opposite in sign, -90 for the high value
        /// and 90 for the low one, and each is kept in its own property.
        /// </summary>
        public static readonly BindableProperty HighValueAngleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, float>(o => o.HighValueAngle, -90f, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty LowValueAngleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, float>(o => o.LowValueAngle, 90f, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty StyleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeriesLabel, SeriesLabelStyle>(o => o.Style, null, defaultBindingMode: BindingMode.TwoWay);
        #endregion


        public float HighValueAngle {
            get { return (float)GetValue(HighValueAngleProperty); }
            set { SetValue(HighValueAngleProperty, value); }
        }
        public float LowValueAngle {
            get { return (float)GetValue(LowValueAngleProperty); }
            set { SetValue(LowValueAngleProperty, value); }
        }
        public SeriesLabelStyle Style {
            get { return (SeriesLabelStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        /// <summary>
        /// Kind is registered first in the static block but declared last here; the order of the
        /// CLR properties has no effect, since each reads through its own BindableProperty.
        /// </summary>
        public RangeSeriesLabelKind Kind {
            get { return (RangeSeriesLabelKind)GetValue(KindProperty); }
            set { SetValue(KindProperty, value); }
        }
    }
}
