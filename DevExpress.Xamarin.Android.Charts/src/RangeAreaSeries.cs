/*
 * Wraps a Java range-area series and configures it through setters only. Besides a per-point
 * coloring flag, a label, legend behavior and a style, it has three per-line settings for each of
 * Line1 and Line2: marker visibility, a point colorizer and a segment colorizer. It also has a
 * fill colorizer. The default constructor builds the Java object first. Every setter then calls
 * the Java method of the same name through the shared member table, passing a handle for objects
 * (Java null for null) and the value itself for booleans.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeAreaSeries", DoNotGenerateAcw=true)]
	public class RangeAreaSeries : Series {
		/// <summary>
		/// One static table per Java class; every setter below looks up its method ID here by its
		/// __id key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeAreaSeries", typeof (RangeAreaSeries));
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
		/// Used when the runtime wraps a Java series it already holds; transfer says whether this
		/// wrapper now owns the reference.
		/// </summary>
		protected RangeAreaSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call receives a zero handle, so the Java object is created only by the three
		/// steps in this body.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RangeAreaSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java object for the actual managed type, which may be a subclass of
			// this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, so that the Java constructor can
			// reach this peer if it calls back into managed code.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe bool ColorEach {
			[Register ("setColorEach", "(Z)V", "")]
			set {
				const string __id = "setColorEach.(Z)V";
				// A boolean is passed by value in the argument slot, so this setter has no
				// try/finally and nothing to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe IRangeFillColorizer FillColorizer {
			[Register ("setFillColorizer", "(Lcom/devexpress/braroria/RangeFillColorizer;)V", "")]
			set {
				const string __id = "setFillColorizer.(Lcom/devexpress/braroria/RangeFillColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast requires the colorizer to derive from Java.Lang.Object; any other
					// implementation of IRangeFillColorizer throws InvalidCastException, and the
					// finally still runs.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe RangeAreaSeriesLabel Label {
			[Register ("setLabel", "(Lcom/devexpress/braroria/RangeAreaSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/RangeAreaSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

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

		public virtual unsafe bool Line1MarkersVisible {
			[Register ("setLine1MarkersVisible", "(Z)V", "")]
			set {
				const string __id = "setLine1MarkersVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setLine1MarkersVisible, which is bound to the first line only; Line2 has
				// its own setter with the same signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool Line2MarkersVisible {
			[Register ("setLine2MarkersVisible", "(Z)V", "")]
			set {
				const string __id = "setLine2MarkersVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Both point colorizer setters share the PointColorizer signature; only the method name
		/// selects the line.
		/// </summary>
		public virtual unsafe IPointColorizer Line1PointColorizer {
			[Register ("setLine1PointColorizer", "(Lcom/devexpress/braroria/PointColorizer;)V", "")]
			set {
				const string __id = "setLine1PointColorizer.(Lcom/devexpress/braroria/PointColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe IPointColorizer Line2PointColorizer {
			[Register ("setLine2PointColorizer", "(Lcom/devexpress/braroria/PointColorizer;)V", "")]
			set {
				const string __id = "setLine2PointColorizer.(Lcom/devexpress/braroria/PointColorizer;)V";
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
		/// The signature shows that segment colorizers are a different Java type from point
		/// colorizers; the same Java.Lang.Object cast rule applies.
		/// </summary>
		public virtual unsafe ISegmentColorizer Line1SegmentColorizer {
			[Register ("setLine1SegmentColorizer", "(Lcom/devexpress/braroria/SegmentColorizer;)V", "")]
			set {
				const string __id = "setLine1SegmentColorizer.(Lcom/devexpress/braroria/SegmentColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the segment colorizer's wrapper reachable until Java has finished with
					// its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe ISegmentColorizer Line2SegmentColorizer {
			[Register ("setLine2SegmentColorizer", "(Lcom/devexpress/braroria/SegmentColorizer;)V", "")]
			set {
				// Same key shape as Line1SegmentColorizer, but bound to the second line's Java
				// setter.
				const string __id = "setLine2SegmentColorizer.(Lcom/devexpress/braroria/SegmentColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe RangeAreaSeriesStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/RangeAreaSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/RangeAreaSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The style goes to a Java setter that takes RangeAreaSeriesStyle; a null
					// style sends Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
