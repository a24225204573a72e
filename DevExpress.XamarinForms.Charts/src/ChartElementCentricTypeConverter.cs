using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Marks chart elements that are given in markup as elements or resources, not as strings.
	/// </summary>
	public class ChartElementCentricTypeConverter : TypeConverter {
	}
}
