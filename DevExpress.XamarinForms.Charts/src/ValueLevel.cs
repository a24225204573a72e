/*
 * Which value of a point an indicator reads; Auto comes first, so default(ValueLevel) is Auto.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum ValueLevel {
		Auto,
		Value,
		Weight,
		High,
		Low,
		Open,
		Close
	}
}
