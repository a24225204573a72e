/*
 * Memberless marker for Java weighted point colorizers; Java implementations are wrapped through
 * the registered invoker type.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/WeightedPointColorizer", "", "DevExpress.Xamarin.Android.Charts.IWeightedPointColorizerInvoker")]
	public interface IWeightedPointColorizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
