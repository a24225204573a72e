// Stands in for the Android host: Android.Graphics and Android.Graphics.Drawables, with the
// members the parts use. Nothing is drawn here.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }

		public static Color Argb (int alpha, int red, int green, int blue) => new Color ((byte) red, (byte) green, (byte) blue, (byte) alpha);

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object
	{
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Point (int x, int y) { X = x; Y = y; }

		public int X;
		public int Y;
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal Typeface () { }
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public class PorterDuff : Java.Lang.Object
	{
		protected PorterDuff (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Enum
		{
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/graphics/PorterDuff$Mode", typeof (Mode));

			internal Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static Mode SrcIn => GetObject<Mode> (_members.StaticFields.GetObjectValue ("SRC_IN.Landroid/graphics/PorterDuff$Mode;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object
	{
		protected Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		protected ColorDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// The color is ignored in this stub; Android's ColorDrawable fills its bounds with it.
		/// </summary>
		public ColorDrawable (Color color) { }
	}

	[Register ("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
	public class StateListDrawable : Drawable
	{
		protected StateListDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public StateListDrawable () { }

		/// <summary>
		/// Does nothing in this stub, while Android's StateListDrawable records the drawable to
		/// show for that state set.
		/// </summary>
		public void AddState (int [] stateSet, Drawable drawable) { }
	}

	[Register ("android/graphics/drawable/RippleDrawable", DoNotGenerateAcw = true)]
	public class RippleDrawable : Drawable
	{
		protected RippleDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Ignores all three arguments here; Android's RippleDrawable uses them as ripple color,
		/// content and mask.
		/// </summary>
		public RippleDrawable (ColorStateList color, Drawable content, Drawable mask) { }
	}

	public enum ShapeType
	{
		Rectangle = 0,
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable
	{
		protected GradientDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public GradientDrawable () { }

		/// <summary>
		/// These setters ignore their arguments in this stub; on Android they set the shape, corner
		/// radius, fill and stroke that GradientDrawable draws.
		/// </summary>
		public void SetShape (ShapeType shape) { }
		public void SetCornerRadius (float radius) { }
		public void SetColor (int argb) { }
		public void SetColor (ColorStateList colorStateList) { }
		public void SetStroke (int width, Color color) { }
		public void SetStroke (int width, ColorStateList colorStateList) { }
	}
}
