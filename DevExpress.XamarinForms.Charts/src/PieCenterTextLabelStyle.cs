/*
 * Text style type for the pie center label, adding nothing to its base.
 */
namespace DevExpress.XamarinForms.Charts {
	public class PieCenterTextLabelStyle : TextElementStyleBase {
	}
}
