/*
 * Resource dictionary for the light theme, filled from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Navigation.Themes {
	public partial class LightTheme : ResourceDictionary {
		public LightTheme() {
			InitializeComponent();
		}
	}
}
