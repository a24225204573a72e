/*
 * Two title alignments. Near is 0, so it is the default.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum ConstantLineTitleAlignment {
		Near,
		Far
	}
}
