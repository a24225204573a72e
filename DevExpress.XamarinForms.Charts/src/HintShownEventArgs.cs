/*
 * Carries the screen point and the series point data of a hint that has been shown; both are set
 * only by the constructor.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class HintShownEventArgs : EventArgs {
		public Point ScreenPoint { get; private set; }
		public IList<SeriesPointData> SeriesPointData { get; private set; }
		public HintShownEventArgs(Point screenPoint, IList<SeriesPointData> seriesPointData) {
			ScreenPoint = screenPoint;
			this.SeriesPointData = seriesPointData;
		}
	}
}
