/*
 * Resource dictionary for a dark theme, filled by InitializeComponent from its XAML markup.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Themes {
    public partial class DarkTheme : ResourceDictionary {
        public DarkTheme() {
            InitializeComponent();
        }
    }
}
