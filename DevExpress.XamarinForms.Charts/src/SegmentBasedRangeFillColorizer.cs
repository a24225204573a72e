/*
 * Range fill colorizer holding two independent segment colorizers, each in its own bindable
 * property and each null until set.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class SegmentBasedRangeFillColorizer : ChartElement, IRangeFillColorizer {

        /// <summary>
        /// These field names put the digit after Property (SegmentColorizerProperty1), while the
        /// CLR properties are named SegmentColorizer1 and SegmentColorizer2.
        /// </summary>
        public static readonly BindableProperty SegmentColorizerProperty1 = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedRangeFillColorizer, ISegmentColorizer>(o => o.SegmentColorizer1, null, BindingMode.TwoWay, null, null, null, null, null);

        public static readonly BindableProperty SegmentColorizerProperty2 = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SegmentBasedRangeFillColorizer, ISegmentColorizer>(o => o.SegmentColorizer2, null, BindingMode.TwoWay, null, null, null, null, null);

        /// <summary>
        /// Both slots accept the same ISegmentColorizer type, so either can take a
        /// GradientPointBasedSegmentColorizer; nothing here says which part of the range each one
        /// colors.
        /// </summary>
        public ISegmentColorizer SegmentColorizer1 {
            get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty1); }
            set { SetValue(SegmentColorizerProperty1, value); }
        }

        public ISegmentColorizer SegmentColorizer2 {
            get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty2); }
            set { SetValue(SegmentColorizerProperty2, value); }
        }
    }
}
