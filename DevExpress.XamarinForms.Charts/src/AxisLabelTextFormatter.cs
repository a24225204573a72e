namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Base of axis label formatters that work on an AxisLabel: the value to format is its
	/// TextValue.
	/// </summary>
	public abstract class AxisLabelTextFormatter : IAxisLabelTextFormatter {
		public abstract string GetAxisLabelText(AxisLabel axisLabel);

		string IAxisLabelTextFormatter.Format(object value) {
			return GetAxisLabelText(new AxisLabel { TextValue = value });
		}
	}
}
