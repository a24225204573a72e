/*
 * Base series for the indicator classes, whose own setting is a two-way bindable data source that
 * stays null until assigned.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Linq.Expressions;
    using Xamarin.Forms;
    
    public class CalculatedSeries : Series {
        public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CalculatedSeries, ICalculatedSeriesData>(obj => obj.Data, null, BindingMode.TwoWay);

        public ICalculatedSeriesData Data {
            get { return (ICalculatedSeriesData)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
        /// <summary>
        /// MemberwiseClone keeps the runtime type, so a derived indicator without its own Clone
        /// gets a shallow copy of its own type.
        /// </summary>
        internal override Series Clone() {
            return (Series)MemberwiseClone();
        }
    }
}
