/*
 * Receives selection and hint callbacks from the native Android chart and forwards them to the
 * Element of the chart controller it was constructed with. Selection actions are matched by their
 * native name. Point information and screen coordinates pass through ToPlatform conversions before
 * the Forms element's OnSelectionChanged, OnHintShown or OnHintHidden is invoked.
 */
using System;
using Android.Runtime;

namespace DevExpress.XamarinForms.Charts.Android {
	class ChartDelegate : Java.Lang.Object, DevExpress.Xamarin.Android.Charts.IHintListener {
		readonly ChartBaseController chartController;
		/// <summary>
		/// This is the Java-handle constructor form used by Xamarin.Android when it wraps an
		/// existing Java object. On this path chartController is never assigned and stays null.
		/// </summary>
		protected ChartDelegate(IntPtr handle, JniHandleOwnership transfer) 
			: base(handle, transfer) {
		}
		public ChartDelegate(ChartBaseController chartController) {
			this.chartController = chartController;
		}
		SelectionAction GetPlatformSelectionAction(DevExpress.Xamarin.Android.Charts.SelectionAction action) {
			// The name is upper-cased before matching, so differences in case do not matter. Any
			// name other than ADD, REMOVE or REPLACE maps to Reset.
			var str = action.Name().ToUpperInvariant();
			switch(str) {
				case "ADD":
					return SelectionAction.Add;
				case "REMOVE":
					return SelectionAction.Remove;
				case "REPLACE":
					return SelectionAction.Replace;
			}
			return SelectionAction.Reset;
		}
		public void ChartSelectionChanged(object sender, DevExpress.Xamarin.Android.Charts.SelectionChangedEventArgs e) {
			var selectionAction = GetPlatformSelectionAction(e.P0.Action);
			var selectedInfo = e.P0.SelectedInfo.ToPlatform();
			var deselectedInfo = e.P0.DeselectedInfo.ToPlatform();
			chartController.Element.OnSelectionChanged(selectionAction, selectedInfo, deselectedInfo);
		}
		void DevExpress.Xamarin.Android.Charts.IHintListener.OnHide() {
			chartController.Element.OnHintHidden();
		}
		void DevExpress.Xamarin.Android.Charts.IHintListener.OnShow(DevExpress.Xamarin.Android.Charts.HintInfo hintInfo) {
			// Each native series point info is converted individually into the Forms-side
			// Internal.SeriesPointInfo array passed to OnHintShown.
			var sPointInfos = Array.ConvertAll<DevExpress.Xamarin.Android.Charts.SeriesPointInfo, Internal.SeriesPointInfo>(hintInfo.GetSeriesPointInfos(),
				x => x.ToPlatform());
			var sPoint = hintInfo.ScreenPoint.ToPlatform();
			chartController.Element.OnHintShown(sPoint, sPointInfos);
		}
	}
}
