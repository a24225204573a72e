/*
 * Wraps a Java line chart series, derived from Series, whose write-only properties set coloring,
 * labels, markers, legend item behavior and style through JNI calls to the Java setters.
 * Reference-typed setters pass the argument's JNI handle, or a Java null for null, and keep the
 * argument alive until the call returns. Boolean setters pass the value directly. Label,
 * LegendItemsBehavior and Style take the MarkerSeriesLabel, LegendItemsBehavior and
 * LineSeriesStyle wrappers defined alongside it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LineSeries", DoNotGenerateAcw=true)]
	public class LineSeries : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LineSeries", typeof (LineSeries));
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java LineSeries; transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected LineSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LineSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, so creating one here would
			// make a second instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe bool ColorEach {
			[Register ("setColorEach", "(Z)V", "")]
			set {
				const string __id = "setColorEach.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe MarkerSeriesLabel Label {
			[Register ("setLabel", "(Lcom/devexpress/braroria/MarkerSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/MarkerSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Java setter receives null when value is null; no managed-side check is
					// made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The property shares its name with the LegendItemsBehavior type; the setter's parameter
		/// still refers to that enum wrapper type.
		/// </summary>
		public virtual unsafe LegendItemsBehavior LegendItemsBehavior {
			[Register ("setLegendItemsBehavior", "(Lcom/devexpress/braroria/LegendItemsBehavior;)V", "")]
			set {
				const string __id = "setLegendItemsBehavior.(Lcom/devexpress/braroria/LegendItemsBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe bool MarkersVisible {
			[Register ("setMarkersVisible", "(Z)V", "")]
			set {
				const string __id = "setMarkersVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Declared as the IPointColorizer interface, but the setter casts value to
		/// Java.Lang.Object to get its handle. An implementation must therefore also derive from
		/// Java.Lang.Object, or the cast throws InvalidCastException before any JNI call is made.
		/// </summary>
		public virtual unsafe IPointColorizer PointColorizer {
			[Register ("setPointColorizer", "(Lcom/devexpress/braroria/PointColorizer;)V", "")]
			set {
				const string __id = "setPointColorizer.(Lcom/devexpress/braroria/PointColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same precondition as PointColorizer: a non-null implementation has to be a
		/// Java.Lang.Object.
		/// </summary>
		public virtual unsafe ISegmentColorizer SegmentColorizer {
			[Register ("setSegmentColorizer", "(Lcom/devexpress/braroria/SegmentColorizer;)V", "")]
			set {
				const string __id = "setSegmentColorizer.(Lcom/devexpress/braroria/SegmentColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe LineSeriesStyle Style {
			// This Style takes a LineSeriesStyle, and its JNI signature names that Java class, so
			// its method ID is found separately from other classes' setStyle methods.
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the style wrapper reachable until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
