/*
 * Memberless marker for Java XY series data sources; Java implementations are wrapped through the
 * registered invoker type.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/XYSeriesData", "", "DevExpress.Xamarin.Android.Charts.IXYSeriesDataInvoker")]
	public interface IXYSeriesData : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
