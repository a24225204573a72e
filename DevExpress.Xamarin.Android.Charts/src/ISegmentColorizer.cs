/*
 * Memberless marker for Java segment colorizers; GradientPointBasedSegmentColorizer implements it,
 * and the named invoker wraps Java implementations.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/SegmentColorizer", "", "DevExpress.Xamarin.Android.Charts.ISegmentColorizerInvoker")]
	public interface ISegmentColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
