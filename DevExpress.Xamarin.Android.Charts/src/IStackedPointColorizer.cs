/*
 * Memberless marker for Java stacked point colorizers, accepted by
 * GradientPointBasedStackedSegmentColorizer.PointColorizer and wrapped via its invoker.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/StackedPointColorizer", "", "DevExpress.Xamarin.Android.Charts.IStackedPointColorizerInvoker")]
	public interface IStackedPointColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
