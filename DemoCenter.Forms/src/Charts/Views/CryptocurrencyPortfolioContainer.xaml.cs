/*
 * Code-behind that builds this RotationHandleView subclass from its XAML, first setting up the
 * DevExpress chart library.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Charts;

namespace DemoCenter.Forms.Charts.Views {
    public partial class CryptocurrencyPortfolioContainer : RotationHandleView {
        public CryptocurrencyPortfolioContainer() {
            // Called ahead of InitializeComponent, so the library is set up before the XAML
            // content is created.
            global::DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
