/*
 * Band point colorizer for range points only, with a ValueLevel property that starts at High.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Because it implements only IRangePointColorizer, it cannot be assigned where a plain,
    /// stacked or weighted point colorizer is required.
    /// </summary>
    public class RangeValueBandPointColorizer : BandPointColorizerBase, IRangePointColorizer {

        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeValueBandPointColorizer, RangeSeriesValueLevel>(o => o.ValueLevel, RangeSeriesValueLevel.High, BindingMode.TwoWay, null, null, null, null, null);

        public RangeSeriesValueLevel ValueLevel {
            get { return (RangeSeriesValueLevel)GetValue(ValueLevelProperty); }
            set { SetValue(ValueLevelProperty, value); }
        }
    }
}
