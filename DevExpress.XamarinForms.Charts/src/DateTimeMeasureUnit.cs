/*
 * Date-time units from Millisecond up to Year, after a leading Default.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum DateTimeMeasureUnit {
		Default,
		Millisecond,
		Second,
		Minute,
		Hour,
		Day,
		Week,
		Month,
		Quarter,
		Year
	}
}
