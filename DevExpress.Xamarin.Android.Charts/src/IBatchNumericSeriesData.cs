using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	[global::Android.Runtime.Register("com/devexpress/braroria/BatchNumericSeriesData", "", "DevExpress.Xamarin.Android.Charts.IBatchNumericSeriesDataInvoker")]
	public partial interface IBatchNumericSeriesData : global::DevExpress.Xamarin.Android.Charts.INumericSeriesData, global::DevExpress.Xamarin.Android.Charts.IXYSeriesData
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchNumericSeriesData']/method[@name='fillArguments' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register("fillArguments", "([DII)I", "GetFillArguments_arrayDIIHandler:DevExpress.Xamarin.Android.Charts.IBatchNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		int FillArguments(double[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchNumericSeriesData']/method[@name='fillValues' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register("fillValues", "([DII)I", "GetFillValues_arrayDIIHandler:DevExpress.Xamarin.Android.Charts.IBatchNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		int FillValues(double[] p0, int p1, int p2);
	}
}
