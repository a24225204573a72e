/*
 * Managed wrapper for a Java band point colorizer that also implements IWeightedPointColorizer.
 * Its only work is creating or adopting the Java object and pointing peer lookups at its own Java
 * class; every other member is inherited.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedValueBandPointColorizer']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedValueBandPointColorizer", DoNotGenerateAcw=true)]
	public class WeightedValueBandPointColorizer : global::DevExpress.Xamarin.Android.Charts.BandPointColorizerBase, global::DevExpress.Xamarin.Android.Charts.IWeightedPointColorizer {
		
		/// <summary>
		/// Handle of the com/devexpress/braroria/WeightedValueBandPointColorizer class; the
		/// overrides below keep lookups on this class rather than BandPointColorizerBase.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Returning this type's table makes inherited members resolve methods against the
		/// WeightedValueBandPointColorizer Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java object that already exists; transfer decides whether the wrapper takes
		/// over the reference.
		/// </summary>
		protected WeightedValueBandPointColorizer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table for this JNI class, shared by all instances and the constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/WeightedValueBandPointColorizer", typeof (WeightedValueBandPointColorizer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedValueBandPointColorizer']/constructor[@name='WeightedValueBandPointColorizer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WeightedValueBandPointColorizer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so a handle already present means the
			// Java object exists and must not be created a second time.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Using the runtime type lets a managed subclass be created against its own Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance, which needs it to run the Java
				// no-argument constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
