namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Reset is 0, so a default-initialized value reads as Reset.
	/// </summary>
	public enum DataChangedType {
		Reset,
		Add,
		Insert,
		Remove,
		Change
	}
}
