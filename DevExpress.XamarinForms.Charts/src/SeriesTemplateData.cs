namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Binding context of a series made from SeriesTemplateAdapter.SeriesTemplate: the value of
	/// SeriesDataMember that the series' rows share.
	/// </summary>
	public class SeriesTemplateData {
		public object DataItem { get; private set; }

		public SeriesTemplateData(object dataItem) {
			DataItem = dataItem;
		}
	}
}
