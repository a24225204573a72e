/*
 * A resource dictionary whose resources defined in XAML are loaded by InitializeComponent when it
 * is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Themes {
	public partial class LightTheme : ResourceDictionary {
		public LightTheme() {
			InitializeComponent();
		}
	}
}
