/*
 * Series data that exposes a Series through a read-only property.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface ICalculatedSeriesData {
		Series Series { get; }
	}
}
