/*
 * Pie data read by index: a count, then label, value and key.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IPieSeriesData {
		int GetDataCount();
		string GetLabel(int index);
		double GetValue(int index);
		object GetKey(int index);
	}
}
