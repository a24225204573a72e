/*
 * Memberless marker for Java stacked fill colorizers; Java implementations are wrapped through the
 * registered invoker type.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/StackedFillColorizer", "", "DevExpress.Xamarin.Android.Charts.IStackedFillColorizerInvoker")]
	public interface IStackedFillColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
