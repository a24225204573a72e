/*
 * Series data that exposes the Source series it draws on, read through the Java getSource method
 * registered on the getter.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	[global::Android.Runtime.Register("com/devexpress/braroria/CalculatedSeriesData", "", "DevExpress.Xamarin.Android.Charts.ICalculatedSeriesDataInvoker")]
	public partial interface ICalculatedSeriesData : global::DevExpress.Xamarin.Android.Charts.IXYSeriesData
	{
		global::DevExpress.Xamarin.Android.Charts.Series Source
		{
			// Only a getter is registered, so Source cannot be set through this interface.
			[global::Android.Runtime.Register("getSource", "()Lcom/devexpress/braroria/Series;", "GetGetSourceHandler:DevExpress.Xamarin.Android.Charts.ICalculatedSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")] get;
		}
	}
}
