using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts.Internal {
	/// <summary>
	/// A value that is not itself bindable and stands in the element tree through a wrapper.
	/// </summary>
	public interface IWrappedElement {
		BindableObject CreateWrapper();
		void DestroyWrapper();
	}
}
