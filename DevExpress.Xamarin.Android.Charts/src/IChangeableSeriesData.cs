using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	[global::Android.Runtime.Register("com/devexpress/braroria/ChangeableSeriesData", "", "DevExpress.Xamarin.Android.Charts.IChangeableSeriesDataInvoker")]
	public partial interface IChangeableSeriesData : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='ChangeableSeriesData']/method[@name='addChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SeriesDataChangedListener']]"
		[global::Android.Runtime.Register("addChangedListener", "(Lcom/devexpress/braroria/SeriesDataChangedListener;)V", "GetAddChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_Handler:DevExpress.Xamarin.Android.Charts.IChangeableSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		void AddChangedListener(global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='ChangeableSeriesData']/method[@name='removeChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SeriesDataChangedListener']]"
		[global::Android.Runtime.Register("removeChangedListener", "(Lcom/devexpress/braroria/SeriesDataChangedListener;)V", "GetRemoveChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_Handler:DevExpress.Xamarin.Android.Charts.IChangeableSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		void RemoveChangedListener(global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener p0);
	}
}
