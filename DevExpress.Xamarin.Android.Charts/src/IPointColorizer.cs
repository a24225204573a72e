/*
 * Memberless marker for Java point colorizers; the registered invoker type wraps Java
 * implementations for managed use.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/PointColorizer", "", "DevExpress.Xamarin.Android.Charts.IPointColorizerInvoker")]
	public interface IPointColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
