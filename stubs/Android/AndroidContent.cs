// Stands in for the Android host: Android.Content, Android.OS, Android.App, Android.Util,
// Android.Animation and the Android.Resource constants, with the members the parts use.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		protected ColorStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Ignores both arguments and creates no Java object, unlike Android's ColorStateList,
		/// which maps each state set to its color.
		/// </summary>
		public ColorStateList (int [][] states, int [] colors) { }
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Lollipop = 21,
		M = 23,
	}

	public class Build
	{
		public static class VERSION
		{
			/// <summary>
			/// Fixed at M (23) in this stub, whereas on Android SdkInt reports the running device's
			/// API level, so a Lollipop or M check always passes here.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.M;
		}
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Android.Views.Window Window { get; } = new Android.Views.Window ();

		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet")]
	public interface IAttributeSet : IJavaObject
	{
	}

	[Register ("android/util/SparseArray", DoNotGenerateAcw = true)]
	public class SparseArray : Java.Lang.Object
	{
		protected SparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object
	{
		protected Animator () { }
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/animation/AnimatorSet", DoNotGenerateAcw = true)]
	public sealed class AnimatorSet : Animator
	{
		internal AnimatorSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android
{
	public sealed partial class Resource
	{
		public sealed class Attribute
		{
			public const int StateFocused = 16842908;
			public const int StatePressed = 16842919;
			public const int StateSelected = 16842913;
		}
	}
}
