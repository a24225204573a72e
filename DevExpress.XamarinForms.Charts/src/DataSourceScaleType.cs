namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Numeric, DateTime and Qualitative keep the SeriesDataType values, so a detected type casts
	/// straight to its series data type. Unknown has a bit of its own.
	/// </summary>
	public enum DataSourceScaleType {
		Numeric = SeriesDataType.Numerical,
		DateTime = SeriesDataType.DateTime,
		Qualitative = SeriesDataType.Qualitative,
		Unknown = 8
	}
}
