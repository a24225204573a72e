/*
 * Adds range-bar label settings to BarSeriesLabelBase: a Position defaulting to Outside and a Kind
 * defaulting to TwoLabels, the same enum and default that RangeAreaSeriesLabel uses, each held in
 * a TwoWay bindable property.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class RangeBarSeriesLabel : BarSeriesLabelBase {
        #region Static
        public static readonly BindableProperty PositionProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeriesLabel, RangeBarSeriesLabelPosition>(o => o.Position, RangeBarSeriesLabelPosition.Outside, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// This KindProperty is a separate registration owned by this type, so it is a different
        /// BindableProperty object from the one on RangeAreaSeriesLabel.
        /// </summary>
        public static readonly BindableProperty KindProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeriesLabel, RangeSeriesLabelKind>(o => o.Kind, RangeSeriesLabelKind.TwoLabels, defaultBindingMode: BindingMode.TwoWay);
        #endregion


        public RangeBarSeriesLabelPosition Position {
            get { return (RangeBarSeriesLabelPosition)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }
        public RangeSeriesLabelKind Kind {
            get { return (RangeSeriesLabelKind)GetValue(KindProperty); }
            set { SetValue(KindProperty, value); }
        }
    }
}
