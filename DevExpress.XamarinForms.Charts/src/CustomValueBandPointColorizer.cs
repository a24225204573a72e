/*
 * Band point colorizer that adds a ValueProvider of type ICustomColorizerNumericValueProvider,
 * declared for plain, stacked, weighted and range points alike.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class CustomValueBandPointColorizer : BandPointColorizerBase, IPointColorizer, IStackedPointColorizer, IWeightedPointColorizer, IRangePointColorizer {

        /// <summary>
        /// ValueProvider starts null; everything else comes from BandPointColorizerBase.
        /// </summary>
        public static readonly BindableProperty ValueProviderProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CustomValueBandPointColorizer, ICustomColorizerNumericValueProvider>(o => o.ValueProvider, null, BindingMode.TwoWay, null, null, null, null, null);

        public ICustomColorizerNumericValueProvider ValueProvider {
            get { return (ICustomColorizerNumericValueProvider)GetValue(ValueProviderProperty); }
            set { SetValue(ValueProviderProperty, value); }
        }
    }
}
