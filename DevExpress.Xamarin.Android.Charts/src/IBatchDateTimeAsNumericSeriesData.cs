using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	[global::Android.Runtime.Register("com/devexpress/braroria/BatchDateTimeAsNumericSeriesData", "", "DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesDataInvoker")]
	public partial interface IBatchDateTimeAsNumericSeriesData : global::DevExpress.Xamarin.Android.Charts.IXYSeriesData
	{
		/// <summary>
		/// The Register attributes in this interface name IBatchDateTimeAsNumericSeriesDataInvoker,
		/// which the runtime uses to wrap a Java object that implements this interface but has no
		/// managed peer. Each connector names a handler on that type in the
		/// DevExpress.Xamarin.Android.Charts assembly, and the handler is looked up by name, so
		/// renaming a handler or the invoker breaks calls from Java.
		/// </summary>
		int DataCount
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeAsNumericSeriesData']/method[@name='getDataCount' and count(parameter)=0]"
			[global::Android.Runtime.Register("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeAsNumericSeriesData']/method[@name='fillArguments' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register("fillArguments", "([DII)I", "GetFillArguments_arrayDIIHandler:DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		int FillArguments(double[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeAsNumericSeriesData']/method[@name='fillValues' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register("fillValues", "([DII)I", "GetFillValues_arrayDIIHandler:DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		int FillValues(double[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeAsNumericSeriesData']/method[@name='getArgument' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getArgument", "(I)D", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetArgument(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeAsNumericSeriesData']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue(int p0);
	}
}
