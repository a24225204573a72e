namespace DemoCenter.Forms.Charts.Views {
    public partial class RotatedSideBySideStackedBarChartContainer : RotationHandleView {
        public RotatedSideBySideStackedBarChartContainer() {
            // Initializes the charts library before InitializeComponent builds the view declared
            // in the XAML markup.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
