/*
 * Series data that reports its changes through the DataChanged event.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IChangeableSeriesData {
		event DataChangedEventHandler DataChanged;
	}
}
