namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Numerical, DateTime and Qualitative equal the DataSourceScaleType values. The range, weighted
	/// and financial kinds also stand under the names the native side uses.
	/// </summary>
	public enum SeriesDataType {
		Numerical = 1,
		DateTime = 2,
		Qualitative = 4,
		RangeNumeric = 16,
		RangeDateTime,
		RangeQualitative,
		WeightedNumeric,
		WeightedDateTime,
		WeightedQualitative,
		Financial,
		RangeNumerical = RangeNumeric,
		WeightedNumerical = WeightedNumeric,
		FinancialNumeral = Financial
	}
}
