/*
 * Common base for style controllers. Its empty ElementPropertyChanged override means the base-call
 * chain of every style controller stops here.
 */
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android
{
    abstract class StyleBaseController : ChartElementController
    {
        public StyleBaseController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }
}
