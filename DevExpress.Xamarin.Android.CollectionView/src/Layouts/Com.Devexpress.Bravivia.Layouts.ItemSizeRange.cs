/*
 * Wraps a small Java object with an int minimum and an int maximum, read and written directly as
 * Java fields. Outside code can only obtain one through the static factory or from methods that
 * return a range.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts {
	/// <summary>
	/// A managed peer implementation for Java type: <c>com.devexpress.bravivia.layouts.ItemSizeRange</c>.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/ItemSizeRange", DoNotGenerateAcw=true)]
	public sealed class ItemSizeRange : global::Java.Lang.Object {
		/// <summary>
		/// Each get or set goes straight to the Java instance field through JNI, and nothing is
		/// cached. A change made on the Java side shows on the next read, and a write here is seen
		/// by Java at once.
		/// </summary>
		[Register ("maxValue")]
		public int MaxValue {
			get {
				const string __id = "maxValue.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "maxValue.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Set independently of MaxValue; this wrapper does not relate the two values.
		/// </summary>
		[Register ("minValue")]
		public int MinValue {
			get {
				const string __id = "minValue.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "minValue.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Declared after the field properties, but as a static initializer it is assigned before
		/// any instance member can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/ItemSizeRange", typeof (ItemSizeRange));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside the assembly cannot wrap raw handles into this type.
		/// </summary>
		internal ItemSizeRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeRange']/method[@name='create' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("create", "(III)Lcom/devexpress/bravivia/layouts/ItemSizeRange;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.Layouts.ItemSizeRange Create (int itemSize, int minItemSize, int maxItemSize)
		{
			// Static JNI call with no receiver. The three ints are passed in itemSize,
			// minItemSize, maxItemSize order.
			const string __id = "create.(III)Lcom/devexpress/bravivia/layouts/ItemSizeRange;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (itemSize);
			__args [1] = new JniArgumentValue (minItemSize);
			__args [2] = new JniArgumentValue (maxItemSize);
			// The returned local reference is taken over by the managed peer that GetObject
			// produces.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ItemSizeRange> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
