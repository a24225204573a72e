/*
 * Maps a Forms series to the native Android series that renders it.
 */
namespace DevExpress.XamarinForms.Charts.Android {
    public interface INativeSeriesProvider {
        DevExpress.Xamarin.Android.Charts.Series GetNativeSeries(Series xamarinFormsSeries);
    }
}
