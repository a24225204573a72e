/*
 * Fill colorizer that delegates to one ISegmentColorizer, such as
 * GradientPointBasedSegmentColorizer, forming the chain from point colorizer to segment colorizer
 * to fill colorizer.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class SegmentBasedFillColorizer : ChartElement, IFillColorizer {

        /// <summary>
        /// SegmentColorizer starts null and has TwoWay passed as its binding mode.
        /// </summary>
        public static readonly BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedFillColorizer, ISegmentColorizer>(o => o.SegmentColorizer, null, BindingMode.TwoWay, null, null, null, null, null);

        public ISegmentColorizer SegmentColorizer {
            get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty); }
            set { SetValue(SegmentColorizerProperty, value); }
        }
    }
}
