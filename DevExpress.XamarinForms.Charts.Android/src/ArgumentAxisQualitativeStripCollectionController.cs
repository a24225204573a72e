/*
 * Keeps the strips of a native qualitative argument axis in step with a Forms
 * QualitativeStripCollection. Update stores the target axis and then runs the base
 * UpdateCollection, which goes through the AddStrip and RemoveStrip overrides below.
 */
using Android.Content;
using AAxisBase = DevExpress.Xamarin.Android.Charts.AxisBase;
using AQualitativeAxisX = DevExpress.Xamarin.Android.Charts.QualitativeAxisX;
using AQualitativeStrip = DevExpress.Xamarin.Android.Charts.QualitativeStrip;

namespace DevExpress.XamarinForms.Charts.Android {
    class ArgumentAxisQualitativeStripCollectionController : StripCollectionController<AQualitativeStrip> {
        /// <summary>
        /// Holds the axis from the most recent Update call. It is null before that call.
        /// </summary>
        AQualitativeAxisX nativeAxis;
        public ArgumentAxisQualitativeStripCollectionController(Context context) : base(context) { }
        protected override AAxisBase NativeAxis => nativeAxis;
        protected override void AddStrip(AQualitativeStrip strip) => nativeAxis.AddStrip(strip);
        protected override void RemoveStrip(AQualitativeStrip strip) => nativeAxis.RemoveStrip(strip);
        public void Update(QualitativeStripCollection collection, AQualitativeAxisX nativeAxis) {
            // Stored first so that the base sync adds and removes strips on this axis rather than
            // on a previous one.
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }
}
