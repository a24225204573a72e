/*
 * Connects a managed series data source to the native Android chart's change-listener interface.
 * The constructor subscribes to the source's DataChanged event, and each event is turned into the
 * matching call on every native listener registered so far. Disposal unsubscribes. The native side
 * adds and removes listeners through the explicit interface methods, and they are kept in a set,
 * so adding the same listener twice still gives one notification per change.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class ChangableSeriesDataAdapter : Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IChangeableSeriesData {
		IChangeableSeriesData changebleData;
		/// <summary>
		/// Listeners are stored in a HashSet, so duplicate registrations collapse and the
		/// notification order is not defined.
		/// </summary>
		readonly HashSet<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> listeners = new HashSet<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener>();
		/// <summary>
		/// JNI-activation constructor: no source is attached, so no change events are forwarded
		/// from an instance built this way.
		/// </summary>
		protected ChangableSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		/// <summary>
		/// The argument may be null, for example when a subclass passes a source that does not
		/// implement IChangeableSeriesData. The adapter then never raises notifications, but
		/// listeners can still be registered.
		/// </summary>
		protected ChangableSeriesDataAdapter(IChangeableSeriesData changebleData) {
			this.changebleData = changebleData;
			if(this.changebleData != null)
				this.changebleData.DataChanged += SeriesDataChanged;
		}
		void ApplyAction(Action<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> action) {
			foreach(var item in listeners)
				action(item);
		}
		/// <summary>
		/// Any change type other than the four item-level ones falls through to OnReloaded, which
		/// asks listeners to treat the whole data set as changed.
		/// </summary>
		void SeriesDataChanged(object sender, DataChangedEventArgs e) {
			switch(e.ChangeType) {
				case DataChangedType.ItemAdded:
					ApplyAction((listener) => listener.OnItemsAdded(e.Count));
					break;
				case DataChangedType.ItemInserted:
					ApplyAction((listener) => listener.OnItemsInserted(e.Index, e.Count));
					break;
				case DataChangedType.ItemRemoved:
					ApplyAction((listener) => listener.OnItemsRemoved(e.Index, e.Count));
					break;
				case DataChangedType.ItemChanged:
					ApplyAction((listener) => listener.OnItemsChanged(e.Index, e.Count));
					break;
				default:
					ApplyAction((listener) => listener.OnReloaded());
					break;
			}
		}
		/// <summary>
		/// Unsubscribing before base disposal means the source no longer calls back into this
		/// adapter. Clearing the field makes a second Dispose skip this step.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(changebleData != null) {
				changebleData.DataChanged -= SeriesDataChanged;
				changebleData = null;
			}
			base.Dispose(disposing);
		}
		void global::DevExpress.Xamarin.Android.Charts.IChangeableSeriesData.AddChangedListener(global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener listener) {
			listeners.Add(listener);
		}
		void global::DevExpress.Xamarin.Android.Charts.IChangeableSeriesData.RemoveChangedListener(global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener listener) {
			listeners.Remove(listener);
		}
	}
}
