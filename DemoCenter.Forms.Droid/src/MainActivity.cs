/*
 * Android entry activity: on creation it sets up Xamarin.Forms and each DevExpress control
 * library, then hands the window to the shared App.
 */
using Android.App;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace DemoCenter.Forms.Droid {
    [Activity(MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity {
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            global::Xamarin.Forms.Forms.Init(this, bundle);
            DevExpress.XamarinForms.Navigation.Initializer.Init();
            DevExpress.XamarinForms.Charts.Initializer.Init();
            DevExpress.XamarinForms.Editors.Initializer.Init();
            DevExpress.XamarinForms.CollectionView.Initializer.Init();
            DevExpress.XamarinForms.Scheduler.Initializer.Init();
            // Last, after every Init call, so App and its pages are built once the libraries are
            // set up.
            LoadApplication(new App());
        }
    }
}
