/*
 * Memberless marker for Java range fill colorizers; the registered invoker type wraps Java
 * implementations for managed use.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/RangeFillColorizer", "", "DevExpress.Xamarin.Android.Charts.IRangeFillColorizerInvoker")]
	public interface IRangeFillColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
