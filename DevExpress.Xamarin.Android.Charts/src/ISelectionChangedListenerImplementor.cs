/*
 * Delivers selection-change notifications from Java to managed event handlers. A Java peer
 * instance forwards OnSelectionChanged here, and each call raises Handler with the stored sender
 * and the info wrapped in SelectionChangedEventArgs.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	public class SelectionChangedEventArgs : EventArgs {

		global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo? p0;

		public SelectionChangedEventArgs (global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo? p0) : base ()
		{
			this.p0 = p0;
		}

		public global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo? P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/braroria/SelectionChangedListenerImplementor")]
	internal sealed class ISelectionChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener {

		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor and finishes creation only
		/// after the base has taken the handle.
		/// </summary>
		public ISelectionChangedListenerImplementor (object sender) : base(
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/braroria/SelectionChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef) {
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<SelectionChangedEventArgs>? Handler;
#pragma warning restore 0649

		public void OnSelectionChanged (global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo? p0)
		{
			// Copying Handler first means that clearing it between the check and the call cannot
			// cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new SelectionChangedEventArgs (p0));

		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ISelectionChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
