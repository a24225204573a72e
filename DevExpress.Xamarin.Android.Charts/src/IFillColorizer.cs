/*
 * Memberless marker for Java fill colorizers; the runtime wraps Java implementations through the
 * registered invoker type.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/FillColorizer", "", "DevExpress.Xamarin.Android.Charts.IFillColorizerInvoker")]
	public interface IFillColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
