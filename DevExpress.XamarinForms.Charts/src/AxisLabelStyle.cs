/*
 * Names the text style used for axis labels and adds nothing to TextElementStyleBase.
 */
namespace DevExpress.XamarinForms.Charts {
	public class AxisLabelStyle : TextElementStyleBase {
	}
}
