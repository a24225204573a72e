/*
 * Bridges the Java IRecycleListener callback to a managed event: when the Java side calls
 * RecycleItem, the current Handler runs with the stored sender and a RecycleEventArgs carrying the
 * recycled LayoutElement.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Swipes {
	public class RecycleEventArgs : EventArgs {
		global::Com.Devexpress.Bravivia.Layouts.LayoutElement item;

		public RecycleEventArgs (global::Com.Devexpress.Bravivia.Layouts.LayoutElement item)
		{
			this.item = item;
		}

		public global::Com.Devexpress.Bravivia.Layouts.LayoutElement Item {
			get { return item; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/bravivia/swipes/RecycleListenerImplementor")]
	internal sealed class IRecycleListenerImplementor : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Swipes.IRecycleListener {
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor in two steps:
		/// StartCreateInstance allocates it, and FinishCreateInstance runs the constructor on that
		/// handle.
		/// </summary>
		public IRecycleListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/bravivia/swipes/RecycleListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<RecycleEventArgs> Handler;
#pragma warning restore 0649

		public void RecycleItem (global::Com.Devexpress.Bravivia.Layouts.LayoutElement item)
		{
			// Copying Handler first means a handler removed between the null check and the call
			// cannot become a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RecycleEventArgs (item));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IRecycleListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
