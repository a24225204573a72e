using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    [XamlFilePath("DemoModules/Charts/Views/Templates/Colorizers/GradientSegmentColorizerContainer.xaml")]
    public partial class GradientSegmentColorizerContainer : Xamarin.Forms.ContentView {
        public GradientSegmentColorizerContainer() {
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
