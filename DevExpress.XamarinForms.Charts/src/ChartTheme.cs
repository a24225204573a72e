/*
 * Two themes. Light is 0, so it is the default.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum ChartTheme {
		Light,
		Dark
	}
}
