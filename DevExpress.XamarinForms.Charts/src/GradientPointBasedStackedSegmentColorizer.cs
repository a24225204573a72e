/*
 * Stacked counterpart of the gradient segment colorizer: it holds an IStackedPointColorizer and
 * can be given to SegmentBasedStackedFillColorizer.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class GradientPointBasedStackedSegmentColorizer : ChartElement, IStackedSegmentColorizer {

        /// <summary>
        /// Typed as IStackedPointColorizer, so StackedValueBandPointColorizer fits but
        /// WeightedValueBandPointColorizer and RangeValueBandPointColorizer do not; starts null.
        /// </summary>
        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<GradientPointBasedStackedSegmentColorizer, IStackedPointColorizer>(o => o.PointColorizer, null, BindingMode.TwoWay, null, null, null, null, null);

        public IStackedPointColorizer PointColorizer {
            get { return (IStackedPointColorizer)GetValue(PointColorizerProperty); }
            set { SetValue(PointColorizerProperty, value); }
        }
    }
}
