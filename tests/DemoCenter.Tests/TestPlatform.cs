using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

// Forms state (platform services, registrar, Application.Current) is global.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DemoCenter.Tests {
    // Starts the Android host stand-in once, as the app's activity does: Forms.Init with an activity
    // of this assembly registers the renderers of every assembly it refers to.
    public static class TestPlatform {
        public class TestActivity : FormsAppCompatActivity {
            public new void LoadApplication(Application application) { base.LoadApplication(application); }
        }

        public static TestActivity Activity { get; } = new TestActivity();

        static TestPlatform() {
            Xamarin.Forms.Forms.Init(Activity, null);
        }

        public static void Init() { }
    }
}
