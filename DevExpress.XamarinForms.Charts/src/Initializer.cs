/*
 * Exposes an empty Init method that Preserve keeps from linker removal.
 */
namespace DevExpress.XamarinForms.Charts {
	using Xamarin.Forms.Internals;

	[Preserve(AllMembers = true)]
	public static class Initializer {
		public static void Init() {
		}
	}
}
