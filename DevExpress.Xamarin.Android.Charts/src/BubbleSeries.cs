/*
 * Wraps a Java bubble series: the public constructor creates the Java object, and write-only
 * setters forward color, label, legend, size range, colorizer and style settings through JNI.
 * ResetMinMaxSizes is the only method call and takes no arguments. Primitive settings go straight
 * to Java; object settings pass a handle and keep the argument alive, and nothing is stored on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BubbleSeries", DoNotGenerateAcw=true)]
	public class BubbleSeries : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BubbleSeries", typeof (BubbleSeries));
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

		protected BubbleSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BubbleSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when the wrapper is already tied to a Java object, avoiding a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the no-argument Java constructor signature; no method name is needed.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Stores the new reference before FinishCreateInstance runs the Java constructor, so
			// any callback during construction finds this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Same Java setter name and signature as BarSeriesBase.ColorEach, but looked up against
		/// this class.
		/// </summary>
		public virtual unsafe bool ColorEach {
			[Register ("setColorEach", "(Z)V", "")]
			set {
				const string __id = "setColorEach.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe BubbleSeriesLabel Label {
			[Register ("setLabel", "(Lcom/devexpress/braroria/BubbleSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/BubbleSeriesLabel;)V";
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

		/// <summary>
		/// MaxSize and MinSize are separate calls with no check here that MinSize stays at or below
		/// MaxSize; that pairing is left to Java.
		/// </summary>
		public virtual unsafe double MaxSize {
			[Register ("setMaxSize", "(D)V", "")]
			set {
				const string __id = "setMaxSize.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe double MinSize {
			[Register ("setMinSize", "(D)V", "")]
			set {
				const string __id = "setMinSize.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes the weighted colorizer interface, not IPointColorizer as BarSeries does; the
		/// implementation must derive from Java.Lang.Object or the cast below throws
		/// InvalidCastException.
		/// </summary>
		public virtual unsafe IWeightedPointColorizer PointColorizer {
			[Register ("setPointColorizer", "(Lcom/devexpress/braroria/WeightedPointColorizer;)V", "")]
			set {
				const string __id = "setPointColorizer.(Lcom/devexpress/braroria/WeightedPointColorizer;)V";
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
		/// Sends a no-argument call to Java; there are no managed size values to reset, since
		/// MinSize and MaxSize keep no managed copy.
		/// </summary>
		[Register ("resetMinMaxSizes", "()V", "")]
		public virtual unsafe void ResetMinMaxSizes ()
		{
			const string __id = "resetMinMaxSizes.()V";
			// null stands for an empty argument list.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Accepts a BubbleSeriesStyle; null is passed on as a null Java reference.
		/// </summary>
		public virtual unsafe BubbleSeriesStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/BubbleSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/BubbleSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the style wrapper alive until Java has taken the reference.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
