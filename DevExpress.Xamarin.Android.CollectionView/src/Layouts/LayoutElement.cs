/*
 * Wraps four Java classes of the native layout library as managed peers, so managed code can hold
 * and pass their instances. Each class keeps one static XAPeerMembers cache keyed by its Java
 * class name, and every JNI-facing property reads from that same cache. None of the four has a
 * constructor other than the handle one, so instances come only from handles that the runtime or
 * other bindings supply.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts {
	/// <summary>
	/// DoNotGenerateAcw tells Xamarin.Android to create no Android callable wrapper for this type,
	/// since the named Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/LayoutElement", DoNotGenerateAcw=true)]
	public class LayoutElement : global::Java.Lang.Object {
		/// <summary>
		/// Caches JNI class and member lookups for the Java class; the string must match the
		/// Register name exactly, or the class lookup fails on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/LayoutElement", typeof (LayoutElement));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell this exact type apart from a
		/// managed subclass when it chooses between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; transfer says whether this
		/// wrapper takes ownership of the reference and releases it, or leaves it with the caller.
		/// </summary>
		protected LayoutElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/LayoutResult", DoNotGenerateAcw=true)]
	public class LayoutResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/LayoutResult", typeof (LayoutResult));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LayoutResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/LayoutAnchor", DoNotGenerateAcw=true)]
	public class LayoutAnchor : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/LayoutAnchor", typeof (LayoutAnchor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LayoutAnchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/Thickness", DoNotGenerateAcw=true)]
	public class Thickness : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/Thickness", typeof (Thickness));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Thickness (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
