/*
 * Handler type for a hint-shown event, taking HintShownEventArgs as its data.
 */
namespace DevExpress.XamarinForms.Charts {
	public delegate void HintShownEventHandler(object sender, HintShownEventArgs e);
}
