/*
 * Segment colorizer built from a point colorizer: it holds an IPointColorizer, such as
 * ValueBandPointColorizer or ColorEachPointColorizer, and can itself be given to
 * SegmentBasedFillColorizer.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class GradientPointBasedSegmentColorizer : ChartElement, ISegmentColorizer {

        /// <summary>
        /// PointColorizer starts null until any IPointColorizer is assigned.
        /// </summary>
        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<GradientPointBasedSegmentColorizer, IPointColorizer>(o => o.PointColorizer, null, BindingMode.TwoWay, null, null, null, null, null);

        public IPointColorizer PointColorizer {
            get { return (IPointColorizer)GetValue(PointColorizerProperty); }
            set { SetValue(PointColorizerProperty, value); }
        }
    }
}
