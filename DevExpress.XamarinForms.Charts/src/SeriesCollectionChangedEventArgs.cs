using System;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Collects the series added and removed by one change. Action stays None until the set of
	/// series changes.
	/// </summary>
	public class SeriesCollectionChangedEventArgs : EventArgs {
		public ActionType Action { get; set; }
		public List<Series> AddedSeries { get; private set; }
		public List<Series> RemovedSeries { get; private set; }

		public SeriesCollectionChangedEventArgs() : this(ActionType.None) {
		}
		public SeriesCollectionChangedEventArgs(ActionType action) {
			Action = action;
			AddedSeries = new List<Series>();
			RemovedSeries = new List<Series>();
		}
	}
}
