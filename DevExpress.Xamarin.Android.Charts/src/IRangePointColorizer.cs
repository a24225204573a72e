/*
 * Memberless marker for Java range point colorizers; Java implementations are wrapped through the
 * registered invoker type.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/RangePointColorizer", "", "DevExpress.Xamarin.Android.Charts.IRangePointColorizerInvoker")]
	public interface IRangePointColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
