/*
 * Resource dictionary for the dark theme, filled from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Navigation.Themes {
	public partial class DarkTheme : ResourceDictionary {
		public DarkTheme() {
			InitializeComponent();
		}
	}
}
