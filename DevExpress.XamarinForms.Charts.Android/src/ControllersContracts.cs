/*
 * Contracts for controllers that each own one native colorizer of a given kind. GetNativeColorizer
 * hands back the native object that gets assigned to a native series or to a parent colorizer.
 * IDisposable lets the owner release the controller when the colorizer is replaced.
 */
using System;
using NSeries = DevExpress.Xamarin.Android.Charts.Series;

namespace DevExpress.XamarinForms.Charts.Android {
    /// <summary>
    /// Each interface pairs one native colorizer kind with disposal, so an owner can keep the
    /// controller in a field and dispose it before building a replacement.
    /// </summary>
    interface IFillColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IFillColorizer GetNativeColorizer();
    }

    interface IPointColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IPointColorizer GetNativeColorizer();
    }

    interface IRangeFillColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IRangeFillColorizer GetNativeColorizer();
    }

    interface IRangePointColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IRangePointColorizer GetNativeColorizer();
    }

    interface ISegmentColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.ISegmentColorizer GetNativeColorizer();
    }

    interface IStackedFillColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IStackedFillColorizer GetNativeColorizer();
    }

    interface IStackedPointColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IStackedPointColorizer GetNativeColorizer();
    }

    interface IStackedSegmentColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IStackedSegmentColorizer GetNativeColorizer();
    }

    interface IWeightedPointColorizerController : IDisposable {
        DevExpress.Xamarin.Android.Charts.IWeightedPointColorizer GetNativeColorizer();
    }
}
