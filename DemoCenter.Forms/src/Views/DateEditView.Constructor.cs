/*
 * Builds a Xamarin.Forms page whose layout comes from compiled XAML.
 */
namespace DemoCenter.Forms.Views {
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DateEditView : ContentPage {
		public DateEditView ( ) {
			// XAML-named controls stay unset until this call.
			InitializeComponent ( );
		}
	}
}
