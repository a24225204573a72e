/*
 * A content view that sets up the charts library, then builds its layout from XAML.
 */
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    public partial class GradientSegmentColorizerContainer : Xamarin.Forms.ContentView {
        public GradientSegmentColorizerContainer() {
            // Called before InitializeComponent, so the charts library is initialized before the
            // XAML content is created.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
