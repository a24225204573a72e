/*
 * Memberless marker for Java stacked segment colorizers; GradientPointBasedStackedSegmentColorizer
 * implements it, and the named invoker wraps Java implementations.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/StackedSegmentColorizer", "", "DevExpress.Xamarin.Android.Charts.IStackedSegmentColorizerInvoker")]
	public interface IStackedSegmentColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
