/*
 * Event-argument types each carry one MotionEvent and a writable Handled flag. The implementor is
 * a Java object created from managed code that implements the gesture listener interface by
 * raising public delegate fields. Each callback returns false at once when its handler is null.
 * Otherwise it builds arguments with Handled preset to true, invokes the handler with the sender
 * given at construction, and returns Handled as the handler left it. __IsEmpty tells whether every
 * handler has been removed.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	/// <summary>
	/// The same shape is repeated for Move, LongPress, SingleTapUp and Up arguments: the event is
	/// read-only, and Handled is what the callback reports back to Java.
	/// </summary>
	public class DownEventArgs : EventArgs {
		bool handled;
		global::Android.Views.MotionEvent e;

		/// <summary>
		/// Writable so a handler can set it to false to decline the event.
		/// </summary>
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public DownEventArgs (bool handled, global::Android.Views.MotionEvent e)
		{
			this.handled = handled;
			this.e = e;
		}

		public global::Android.Views.MotionEvent Event {
			get { return this.e; }
		}
	}

	public class MoveEventArgs : EventArgs {
		bool handled;
		global::Android.Views.MotionEvent e;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public MoveEventArgs (bool handled, global::Android.Views.MotionEvent e)
		{
			this.handled = handled;
			this.e = e;
		}

		public global::Android.Views.MotionEvent Event {
			get { return this.e; }
		}
	}

	public class LongPressEventArgs : EventArgs {
		bool handled;
		global::Android.Views.MotionEvent e;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public LongPressEventArgs (bool handled, global::Android.Views.MotionEvent e)
		{
			this.handled = handled;
			this.e = e;
		}

		public global::Android.Views.MotionEvent Event {
			get { return this.e; }
		}
	}

	public class SingleTapUpEventArgs : EventArgs {
		bool handled;
		global::Android.Views.MotionEvent e;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public SingleTapUpEventArgs (bool handled, global::Android.Views.MotionEvent e)
		{
			this.handled = handled;
			this.e = e;
		}

		public global::Android.Views.MotionEvent Event {
			get { return this.e; }
		}
	}

	public class UpEventArgs : EventArgs {
		bool handled;
		global::Android.Views.MotionEvent e;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public UpEventArgs (bool handled, global::Android.Views.MotionEvent e)
		{
			this.handled = handled;
			this.e = e;
		}

		public global::Android.Views.MotionEvent Event {
			get { return this.e; }
		}
	}

	/// <summary>
	/// Registered under a Java class name in the mono package, which the constructor instantiates.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/bravivia/core/GestureInteractionListenerImplementor")]
	internal sealed class IGestureInteractionListenerImplementor : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener {
		/// <summary>
		/// Object passed as sender to every handler, not this listener; it can be null if the
		/// creator passed null.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance returns a local reference to a new Java object of the registered
		/// class, which the base wrapper takes over; FinishCreateInstance then runs the Java
		/// no-argument constructor on that handle before sender is stored.
		/// </summary>
		public IGestureInteractionListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/bravivia/core/GestureInteractionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
#pragma warning disable 0649
		/// <summary>
		/// Plain public delegate field rather than an event; several handlers can be combined into
		/// it.
		/// </summary>
		public EventHandler<DownEventArgs> DownHandler;
#pragma warning restore 0649

		public bool Down (global::Android.Views.MotionEvent e)
		{
			// Reading the field once into a local means a handler removed after the null check
			// cannot cause a null invocation.
			var __h = DownHandler;
			if (__h == null)
				return false;

			// Handled starts as true, so a handler that never touches it consumes the event. With
			// combined handlers all share one args object, and the last write wins.
			var __e = new DownEventArgs (true, e);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<MoveEventArgs> MoveHandler;
#pragma warning restore 0649

		/// <summary>
		/// Same flow as Down: false with no handler, otherwise Handled after the handlers run.
		/// </summary>
		public bool Move (global::Android.Views.MotionEvent e)
		{
			var __h = MoveHandler;
			if (__h == null)
				return false;

			var __e = new MoveEventArgs (true, e);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<LongPressEventArgs> OnLongPressHandler;
#pragma warning restore 0649

		/// <summary>
		/// Same flow for a long press, with LongPressEventArgs.
		/// </summary>
		public bool OnLongPress (global::Android.Views.MotionEvent e)
		{
			var __h = OnLongPressHandler;
			if (__h == null)
				return false;

			var __e = new LongPressEventArgs (true, e);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<SingleTapUpEventArgs> OnSingleTapUpHandler;
#pragma warning restore 0649

		/// <summary>
		/// Same flow for a single tap-up, with SingleTapUpEventArgs.
		/// </summary>
		public bool OnSingleTapUp (global::Android.Views.MotionEvent e)
		{
			var __h = OnSingleTapUpHandler;
			if (__h == null)
				return false;

			var __e = new SingleTapUpEventArgs (true, e);
			__h (sender, __e);

			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<UpEventArgs> UpHandler;
#pragma warning restore 0649

		/// <summary>
		/// Same flow for the up event, with UpEventArgs.
		/// </summary>
		public bool Up (global::Android.Views.MotionEvent e)
		{
			var __h = UpHandler;
			if (__h == null)
				return false;

			var __e = new UpEventArgs (true, e);
			__h (sender, __e);

			return __e.Handled;
		}

		/// <summary>
		/// True only when all five handler fields are null. Value must not be null, since each
		/// field is read from it directly.
		/// </summary>
		internal static bool __IsEmpty (IGestureInteractionListenerImplementor value)
		{
			return value.DownHandler == null && value.MoveHandler == null && value.OnLongPressHandler == null && value.OnSingleTapUpHandler == null && value.UpHandler == null;
		}
	}
}
