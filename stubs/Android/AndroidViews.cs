// Stands in for the Android host: Android.Views and Android.Widget, with the members the parts
// use. Views keep their state; nothing is measured, drawn or touched on screen here.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = unchecked ((int) 0x80000000),
	}

	public enum TextAlignment
	{
		TextStart = 2,
		TextEnd = 3,
		Center = 4,
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		readonly Dictionary<int, Java.Lang.Object> tags = new Dictionary<int, Java.Lang.Object> ();

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public View (Context context) { JavaVM.Set (Handle, "Context", new JniArgumentValue (context)); }

		public Context Context => GetObject<Context> (JavaVM.Get (Handle, "Context").l, JniHandleOwnership.DoNotTransfer);
		public float Alpha { get; set; } = 1;
		public Drawable Background { get; set; }
		public bool Clickable { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public event EventHandler Click;

		/// <summary>
		/// The padding is ignored in this stub, unlike Android, which stores it and uses it in
		/// layout.
		/// </summary>
		public void SetPaddingRelative (int start, int top, int end, int bottom) { }
		public Java.Lang.Object GetTag (int key) => tags.TryGetValue (key, out var tag) ? tag : null;
		public void SetTag (int key, Java.Lang.Object tag) => tags [key] = tag;

		/// <summary>
		/// The measured size is dropped here, while Android keeps it as the view's measured width
		/// and height.
		/// </summary>
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { }
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }

		public static class MeasureSpec
		{
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked ((int) 0xC0000000));
			public static int GetSize (int measureSpec) => measureSpec & 0x3FFFFFFF;
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => children [index];
		public virtual void AddView (View child) => children.Add (child);
		public virtual void RemoveAllViews () => children.Clear ();
		protected abstract void OnLayout (bool changed, int l, int t, int r, int b);
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	sealed class ViewGroupInvoker : ViewGroup
	{
		public ViewGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		public View DecorView { get; } = new View ((Context) null);
		public int StatusBarColor { get; private set; }

		public void SetStatusBarColor (Android.Graphics.Color color) => StatusBarColor = color;
	}

	public enum StatusBarVisibility
	{
		Visible = 0
	}

	[Flags]
	public enum SystemUiFlags
	{
		LightStatusBar = 8192
	}
}

namespace Android.Widget
{
	using Android.Views;

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public TextView (Context context) : base (context) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public EditText (Context context) : base (context) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Button (Context context) : base (context) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button
	{
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public CompoundButton (Context context) : base (context) { }

		/// <summary>
		/// The listener is never kept or called in this stub, unlike Android, which calls it
		/// whenever the checked state changes.
		/// </summary>
		public void SetOnCheckedChangeListener (IOnCheckedChangeListener listener) { }

		public interface IOnCheckedChangeListener : IJavaObject
		{
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public class Switch : CompoundButton
	{
		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Switch (Context context) : base (context) { }

		public ColorStateList ThumbTintList { get; set; }
		public ColorStateList TrackTintList { get; set; }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ImageView (Context context) : base (context) { }

		/// <summary>
		/// No tint is kept or applied here, while Android tints the drawn image with the color and
		/// blend mode.
		/// </summary>
		public void SetColorFilter (Android.Graphics.Color color, Android.Graphics.PorterDuff.Mode mode) { }
	}
}
