using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='AxisLabelTextFormatter']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabelTextFormatter", "", "DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatterInvoker")]
	public partial interface IAxisLabelTextFormatter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='AxisLabelTextFormatter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("format", "(Ljava/lang/Object;)Ljava/lang/String;", "GetFormat_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatterInvoker, DevExpress.Xamarin.Android.Charts")]
		string Format (global::Java.Lang.Object p0);
	}
}
