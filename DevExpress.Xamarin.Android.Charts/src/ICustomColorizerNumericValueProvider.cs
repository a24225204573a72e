using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	[global::Android.Runtime.Register("com/devexpress/braroria/CustomColorizerNumericValueProvider", "", "DevExpress.Xamarin.Android.Charts.ICustomColorizerNumericValueProviderInvoker")]
	public partial interface ICustomColorizerNumericValueProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='CustomColorizerNumericValueProvider']/method[@name='getValueForColorizer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getValueForColorizer", "(I)D", "GetGetValueForColorizer_IHandler:DevExpress.Xamarin.Android.Charts.ICustomColorizerNumericValueProviderInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValueForColorizer(int p0);
	}
}
