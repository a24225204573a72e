/*
 * Java-side colorizer wrappers that let the native chart call back into Forms custom point
 * colorizers. Each class implements a native colorizer interface and forwards GetColor to the
 * wrapped Forms colorizer. It converts the answer with ToNative into the int that the native
 * interface returns. Each class also exposes the legend item provider it was constructed with.
 */
using Android.Content;
using System;
using NLegend = DevExpress.Xamarin.Android.Charts.ILegendItemProvider;

namespace DevExpress.XamarinForms.Charts.Android {
    class WeightedPointCustomColorizer : Java.Lang.Object, DevExpress.Xamarin.Android.Charts.IWeightedCustomPointColorizer {
        readonly IWeightedCustomPointColorizer colorizer;
        public NLegend LegendItemProvider { get; private set; }
        /// <summary>
        /// The JNI handle and ownership constructor is used by the Xamarin.Android runtime when it
        /// needs a managed wrapper for an existing Java instance.
        /// </summary>
        protected WeightedPointCustomColorizer(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
        }
        public WeightedPointCustomColorizer(IWeightedCustomPointColorizer colorizer, LegendItemProviderNative legendItemProvider) {
            this.colorizer = colorizer;
            this.LegendItemProvider = legendItemProvider;
        }
        /// <summary>
        /// Converts the native point info with ToPlatform before the call, then casts the converted
        /// color to int, the type the native interface declares.
        /// </summary>
        int DevExpress.Xamarin.Android.Charts.IWeightedCustomPointColorizer.GetColor(DevExpress.Xamarin.Android.Charts.ColoredWeightedPointInfo info) {
            return (int)colorizer.GetColor(info.ToPlatform()).ToNative();
        }
    }
    class RangePointCustomColorizer : Java.Lang.Object, DevExpress.Xamarin.Android.Charts.IRangeCustomPointColorizer {
        readonly IRangeCustomPointColorizer colorizer;
        public NLegend LegendItemProvider { get; private set; }
        protected RangePointCustomColorizer(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
        }
        public RangePointCustomColorizer(IRangeCustomPointColorizer colorizer, LegendItemProviderNative legendItemProvider) {
            this.colorizer = colorizer;
            this.LegendItemProvider = legendItemProvider;
        }
        /// <summary>
        /// Same forwarding for range points: the native range info goes through ToPlatform, and the
        /// color result is converted and cast to int.
        /// </summary>
        int DevExpress.Xamarin.Android.Charts.IRangeCustomPointColorizer.GetColor(DevExpress.Xamarin.Android.Charts.ColoredRangePointInfo info) {
            return (int)colorizer.GetColor(info.ToPlatform()).ToNative();
        }
    }
    class IndexBasedCustomColorizerNative : Java.Lang.Object, DevExpress.Xamarin.Android.Charts.IIndexBasedCustomPointColorizer {
        readonly IIndexBasedCustomPointColorizer colorizer;
        public NLegend LegendItemProvider { get; private set; }
        protected IndexBasedCustomColorizerNative(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
        }
        public IndexBasedCustomColorizerNative(IIndexBasedCustomPointColorizer colorizer, LegendItemProviderNative legendItemProvider) {
            this.colorizer = colorizer;
            this.LegendItemProvider = legendItemProvider;
        }
        /// <summary>
        /// Only the point index is passed, so no info conversion is needed; the result is converted
        /// and cast in the same way as in the other wrappers.
        /// </summary>
        int DevExpress.Xamarin.Android.Charts.IIndexBasedCustomPointColorizer.GetColor(int pointIndex) {
            return (int)colorizer.GetColor(pointIndex).ToNative();
        }
    }
}
