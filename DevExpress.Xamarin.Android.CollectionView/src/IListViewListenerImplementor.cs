/*
 * Turns Java list callbacks into C# events: IListViewListenerImplementor is a Java object
 * implementing IListViewListener, and each callback reads one handler field and, when it is set,
 * raises it with the stored sender and an EventArgs subclass carrying the callback's integers.
 * Query callbacks (CanDrop, CanLoadMore, CanPullToRefresh, CanStartDrag) answer false when no
 * handler is attached, and otherwise return the args' Handled flag, which starts as true.
 * Notification callbacks (Drop, ItemTap, LoadMore, PullToRefresh) do nothing without a handler.
 * __IsEmpty reports whether all eight handler fields are null.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Bravivia {
	/// <summary>
	/// P0 and P1 are the two ints Java passes to CanDrop, in order; Handled carries the answer back
	/// to Java.
	/// </summary>
	public class CanDropEventArgs : EventArgs {
		bool handled;
		int p0;
		int p1;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public CanDropEventArgs (bool handled, int p0, int p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}

	public class CanLoadMoreEventArgs : EventArgs {
		bool handled;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public CanLoadMoreEventArgs (bool handled)
		{
			this.handled = handled;
		}
	}

	public class CanPullToRefreshEventArgs : EventArgs {
		bool handled;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public CanPullToRefreshEventArgs (bool handled)
		{
			this.handled = handled;
		}
	}

	/// <summary>
	/// P0 is the int Java passes to CanStartDrag; Handled is read back as the return value.
	/// </summary>
	public class CanStartDragEventArgs : EventArgs {
		bool handled;
		int p0;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public CanStartDragEventArgs (bool handled, int p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	public class DropEventArgs : EventArgs {
		int p0;
		int p1;

		public DropEventArgs (int p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}

	public class ItemTapEventArgs : EventArgs {
		int p0;

		public ItemTapEventArgs (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/bravivia/ListViewListenerImplementor")]
	internal sealed class IListViewListenerImplementor : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.IListViewListener {
		object sender;

		/// <summary>
		/// The Java object is created first and fully constructed before sender is stored, so
		/// sender is still null during FinishCreateInstance.
		/// </summary>
		public IListViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/bravivia/ListViewListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<CanDropEventArgs> CanDropHandler;
#pragma warning restore 0649

		public bool CanDrop (int p0, int p1)
		{
			// Copying the field to a local means the null check and the call see the same
			// delegate, even if a handler is removed in between.
			var __h = CanDropHandler;
			if (__h == null)
				return false;

			// Handled starts true, so a handler that leaves it alone answers yes; several
			// subscribers share one args object and the last write wins, e.g. first sets false,
			// second sets true, and Java gets true.
			var __e = new CanDropEventArgs (true, p0, p1);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<CanLoadMoreEventArgs> CanLoadMoreHandler;
#pragma warning restore 0649

		public bool CanLoadMore ()
		{
			var __h = CanLoadMoreHandler;
			if (__h == null)
				return false;

			var __e = new CanLoadMoreEventArgs (true);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<CanPullToRefreshEventArgs> CanPullToRefreshHandler;
#pragma warning restore 0649

		public bool CanPullToRefresh ()
		{
			var __h = CanPullToRefreshHandler;
			if (__h == null)
				return false;

			var __e = new CanPullToRefreshEventArgs (true);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<CanStartDragEventArgs> CanStartDragHandler;
#pragma warning restore 0649

		public bool CanStartDrag (int p0)
		{
			var __h = CanStartDragHandler;
			if (__h == null)
				return false;

			var __e = new CanStartDragEventArgs (true, p0);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<DropEventArgs> DropHandler;
#pragma warning restore 0649

		public void Drop (int p0, int p1)
		{
			var __h = DropHandler;
			// With no handler the drop is ignored; otherwise both ints reach the handler
			// unchanged.
			if (__h != null)
				__h (sender, new DropEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<ItemTapEventArgs> ItemTapHandler;
#pragma warning restore 0649

		public void ItemTap (int p0)
		{
			var __h = ItemTapHandler;
			if (__h != null)
				__h (sender, new ItemTapEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler LoadMoreHandler;
#pragma warning restore 0649

		public void LoadMore ()
		{
			var __h = LoadMoreHandler;
			// Raised with a fresh empty EventArgs, since LoadMore carries no data.
			if (__h != null)
				__h (sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler PullToRefreshHandler;
#pragma warning restore 0649

		public void PullToRefresh ()
		{
			var __h = PullToRefreshHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IListViewListenerImplementor value)
		{
			// True only when all eight handler fields are null; value must not be null, since its
			// fields are read directly.
			return value.CanDropHandler == null && value.CanLoadMoreHandler == null && value.CanPullToRefreshHandler == null && value.CanStartDragHandler == null && value.DropHandler == null && value.ItemTapHandler == null && value.LoadMoreHandler == null && value.PullToRefreshHandler == null;
		}
	}
}
