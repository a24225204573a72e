namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Default leaves the choice to the chart, so it maps to no value on the native side.
	/// </summary>
	public enum DefaultBoolean {
		Default,
		True,
		False
	}
}
