namespace DevExpress.XamarinForms.Charts.Internal {
	/// <summary>
	/// Marker of the native-side controller that the chart elements hand their changes to.
	/// </summary>
	public interface INativeElementController {
	}
}
