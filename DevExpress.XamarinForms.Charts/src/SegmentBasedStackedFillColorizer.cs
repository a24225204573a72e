/*
 * Stacked fill colorizer that delegates to one IStackedSegmentColorizer, such as
 * GradientPointBasedStackedSegmentColorizer.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class SegmentBasedStackedFillColorizer : ChartElement, IStackedFillColorizer {

        /// <summary>
        /// Typed as the stacked segment interface, so a plain GradientPointBasedSegmentColorizer
        /// cannot be assigned; it starts null with TwoWay passed as the binding mode.
        /// </summary>
        public static readonly BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedStackedFillColorizer, IStackedSegmentColorizer>(o => o.SegmentColorizer, null, BindingMode.TwoWay, null, null, null, null, null);

        public IStackedSegmentColorizer SegmentColorizer {
            get { return (IStackedSegmentColorizer)GetValue(SegmentColorizerProperty); }
            set { SetValue(SegmentColorizerProperty, value); }
        }
    }
}
