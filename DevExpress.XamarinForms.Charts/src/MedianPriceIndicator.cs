/*
 * Declares a calculated series whose only own setting is a two-way bindable line style that starts
 * as null; unlike its sibling indicators, it has no point count.
 */
namespace DevExpress.XamarinForms.Charts
{
    using System.Linq.Expressions;
    using Xamarin.Forms;

    public class MedianPriceIndicator : CalculatedSeries
    {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MedianPriceIndicator, LineIndicatorStyle>(obj => obj.Style, null, BindingMode.TwoWay);
        public LineIndicatorStyle Style
        {
            get { return (LineIndicatorStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
