/*
 * Hint style type for pie series, declaring no members beyond HintStyleBase.
 */
namespace DevExpress.XamarinForms.Charts {
	public class PieHintStyle : HintStyleBase {
	}
}
