/*
 * Adds pie-specific settings on top of SeriesLabel: a Position defaulting to TwoColumns and a
 * PieSeriesLabelStyle defaulting to null, both stored as TwoWay bindable properties, while indent,
 * text pattern, text provider and visibility come from the base class.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class PieSeriesLabel : SeriesLabel {
        #region Static
        public static readonly BindableProperty PositionProperty =
           ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabel, PieSeriesLabelPosition>(o => o.Position, PieSeriesLabelPosition.TwoColumns, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// With a null default, no style object exists until one is assigned or bound.
        /// </summary>
        public static readonly BindableProperty StyleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesLabel, PieSeriesLabelStyle>(o => o.Style, null, defaultBindingMode: BindingMode.TwoWay);
        #endregion


        public PieSeriesLabelPosition Position {
            get { return (PieSeriesLabelPosition)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }
        public PieSeriesLabelStyle Style {
            get { return (PieSeriesLabelStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
