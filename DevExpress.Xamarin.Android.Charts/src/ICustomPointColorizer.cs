/*
 * Declares a colorizer that picks each point's color from a ColoredPointInfo and can also hand out
 * a legend item provider. Each member is bound by its Register attribute to the Java method of
 * that name and JNI signature, and calls are routed through ICustomPointColorizerInvoker.
 */
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='CustomPointColorizer']"
	[global::Android.Runtime.Register("com/devexpress/braroria/CustomPointColorizer", "", "DevExpress.Xamarin.Android.Charts.ICustomPointColorizerInvoker")]
	public partial interface ICustomPointColorizer : global::DevExpress.Xamarin.Android.Charts.IPointColorizer
	{
		/// <summary>
		/// Read-only, since only getLegendItemProvider is registered. By contrast, GetColor's JNI
		/// signature ends in I, so the color comes back as a plain Java int rather than an object.
		/// </summary>
		global::DevExpress.Xamarin.Android.Charts.ILegendItemProvider LegendItemProvider
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='CustomPointColorizer']/method[@name='getLegendItemProvider' and count(parameter)=0]"
			[global::Android.Runtime.Register("getLegendItemProvider", "()Lcom/devexpress/braroria/LegendItemProvider;", "GetGetLegendItemProviderHandler:DevExpress.Xamarin.Android.Charts.ICustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='CustomPointColorizer']/method[@name='getColor' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.ColoredPointInfo']]"
		[global::Android.Runtime.Register("getColor", "(Lcom/devexpress/braroria/ColoredPointInfo;)I", "GetGetColor_Lcom_devexpress_braroria_ColoredPointInfo_Handler:DevExpress.Xamarin.Android.Charts.ICustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
		int GetColor(global::DevExpress.Xamarin.Android.Charts.ColoredPointInfo p0);
	}
}
