/*
 * Exposes the result of a chart hit test as three read-only flags: whether the tested location
 * falls in the legend, on a point, or on a series. These sit on top of the series and point data
 * it inherits. Each property calls the matching boolean Java method virtually through the shared
 * _members table. Static n_* callbacks, reached through lazily cached delegates, let Java read the
 * values from a managed subclass's overrides. There is no public constructor, so instances come
 * only from wrapping Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds to the Java class of the same JNI name; no Java wrapper is produced for this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/HitTestInfo", DoNotGenerateAcw=true)]
	public class HitTestInfo : global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so method IDs are resolved against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this binding's Java class and managed type so the runtime can tell this class
		/// apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor; it wraps an existing Java object, and transfer decides who owns
		/// the given reference.
		/// </summary>
		protected HitTestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isInLegend;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isInLegend callback delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetIsInLegendHandler ()
		{
			if (cb_isInLegend == null)
				cb_isInLegend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInLegend);
			return cb_isInLegend;
		}

		/// <summary>
		/// Called by Java; returns the virtual IsInLegend directly, because a JNI boolean needs no
		/// reference handling.
		/// </summary>
		static bool n_IsInLegend (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInLegend;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsInLegend {
			[global::Android.Runtime.Register ("isInLegend", "()Z", "GetIsInLegendHandler")]
			get {
				const string __id = "isInLegend.()Z";
				// The result is a primitive, so there is no local reference to release.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isInPoint;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isInPoint callback delegate on first request.
		/// </summary>
		static Delegate GetIsInPointHandler ()
		{
			if (cb_isInPoint == null)
				cb_isInPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInPoint);
			return cb_isInPoint;
		}

		/// <summary>
		/// Called by Java; returns the virtual IsInPoint of the managed peer.
		/// </summary>
		static bool n_IsInPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInPoint;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsInPoint {
			[global::Android.Runtime.Register ("isInPoint", "()Z", "GetIsInPointHandler")]
			get {
				const string __id = "isInPoint.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isInSeries;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isInSeries callback delegate on first request.
		/// </summary>
		static Delegate GetIsInSeriesHandler ()
		{
			if (cb_isInSeries == null)
				cb_isInSeries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInSeries);
			return cb_isInSeries;
		}

		/// <summary>
		/// Called by Java; returns the virtual IsInSeries of the managed peer.
		/// </summary>
		static bool n_IsInSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInSeries;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsInSeries {
			[global::Android.Runtime.Register ("isInSeries", "()Z", "GetIsInSeriesHandler")]
			get {
				const string __id = "isInSeries.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Binds this type to its JNI class name; the "isIn…()Z" ids above are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HitTestInfo", typeof (HitTestInfo));
	}
}
