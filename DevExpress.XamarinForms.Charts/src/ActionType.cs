/*
 * Values 1, 2 and 4 are distinct bits, and none of them is zero.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum ActionType {
		None = 1,
		AddOrRemove = 2,
		Reset = 4
	}
}
