namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Reset is 0, so a default-initialized value reads as Reset. The Item* names are the ones the
	/// native side uses for the same kinds.
	/// </summary>
	public enum DataChangedType {
		Reset,
		Add,
		Insert,
		Remove,
		Change,
		ItemAdded = Add,
		ItemInserted = Insert,
		ItemRemoved = Remove,
		ItemChanged = Change
	}
}
