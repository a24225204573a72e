/*
 * Keeps the strips of a native date-time argument axis in step with a Forms
 * DateTimeStripCollection. The shared base UpdateCollection adds and removes native strips through
 * the AddStrip and RemoveStrip overrides, which act on whichever axis the latest Update stored.
 */
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using AAxisBase = DevExpress.Xamarin.Android.Charts.AxisBase;
using ADateTimeAxisX = DevExpress.Xamarin.Android.Charts.DateTimeAxisX;
using ADateTimeStrip = DevExpress.Xamarin.Android.Charts.DateTimeStrip;

namespace DevExpress.XamarinForms.Charts.Android {
    class ArgumentAxisDateTimeStripCollectionController : StripCollectionController<ADateTimeStrip> {
        /// <summary>
        /// Null until the first Update. NativeAxis and both strip overrides read it.
        /// </summary>
        ADateTimeAxisX nativeAxis;
        public ArgumentAxisDateTimeStripCollectionController(Context context) : base(context) { }
        protected override AAxisBase NativeAxis => nativeAxis;
        protected override void AddStrip(ADateTimeStrip strip) => nativeAxis.AddStrip(strip);
        protected override void RemoveStrip(ADateTimeStrip strip) => nativeAxis.RemoveStrip(strip);
        public void Update(DateTimeStripCollection collection, ADateTimeAxisX nativeAxis) {
            // This assignment must come before UpdateCollection, because the add and remove calls
            // made during that sync dereference this field.
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }
}
