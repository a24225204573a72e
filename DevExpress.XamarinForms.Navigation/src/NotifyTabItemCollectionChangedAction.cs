/*
 * Kinds of tab collection change; int-backed, unlike the public byte enums.
 */
namespace DevExpress.XamarinForms.Navigation {
	enum NotifyTabItemCollectionChangedAction {
		Add,
		Remove,
		Replace,
		Reset
	}
}
