/*
 * Wraps a Java swipe-items layout and forwards calls to it through JNI via _members. The
 * constructor creates the Java object from an owner ViewGroup, an adapter and a swipe group. The
 * orientation query and the size and layout methods then call the Java methods by name and
 * signature. The class is sealed and its Register attributes name no handler, so calls only run
 * from managed code into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='VerticalSwipeItemsLayout']"
	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/VerticalSwipeItemsLayout", DoNotGenerateAcw=true)]
	public sealed class VerticalSwipeItemsLayout : global::Com.Devexpress.Bravivia.Swipes.SwipeItemsLayout {
		/// <summary>
		/// JNI lookup table for the Java class; it supplies the class handle and the method IDs
		/// used by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/VerticalSwipeItemsLayout", typeof (VerticalSwipeItemsLayout));

		/// <summary>
		/// Raw JNI handle of this Java class; `new` hides the base class's value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this table makes base members that use JniPeerMembers resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating an object; being internal, it cannot
		/// be called from other assemblies.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		internal VerticalSwipeItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='VerticalSwipeItemsLayout']/constructor[@name='VerticalSwipeItemsLayout' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='com.devexpress.bravivia.swipes.DXSwipeItemsViewAdapter'] and parameter[3][@type='com.devexpress.bravivia.swipes.DXSwipeGroup']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register (".ctor", "(Landroid/view/ViewGroup;Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", "")]
		public unsafe VerticalSwipeItemsLayout (global::Android.Views.ViewGroup? owner, global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter? viewAdapter, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup? swipeGroup) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a peer handle is already attached, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments go in the order owner, viewAdapter, swipeGroup to match the
				// constructor signature; each null is sent as Java null.
				__args [0] = new JniArgumentValue ((object) owner == null ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__args [1] = new JniArgumentValue ((object) viewAdapter == null ? IntPtr.Zero : viewAdapter.Handle);
				__args [2] = new JniArgumentValue ((object) swipeGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				// The same signature and argument array are passed to both StartCreateInstance and
				// FinishCreateInstance, so the handle is set before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", this, __args);
			} finally {
				// All three wrappers stay reachable until the Java constructor has finished,
				// because only their raw handles were passed.
				global::System.GC.KeepAlive (owner);
				global::System.GC.KeepAlive (viewAdapter);
				global::System.GC.KeepAlive (swipeGroup);
			}
		}

		// Metadata.xml XPath method reference
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		public override unsafe bool IsVertical {
			// Metadata.xml XPath method reference
			[Register ("isVertical", "()Z", "")]
			get {
				// InvokeAbstractBooleanMethod dispatches virtually on the Java object, which fits
				// a member declared abstract in the base. The null argument array matches the
				// empty "()Z" parameter list.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isVertical.()Z", this, null);
			}
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("getSize", "(Landroid/graphics/Rect;)I", "")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame is sent as Java null.
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// Virtual call to the Java getSize; the int comes back directly.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getSize.(Landroid/graphics/Rect;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "")]
		protected override unsafe void LayoutFromEndToStart (global::Android.Graphics.Rect? viewPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null viewPort is sent as Java null.
				__args [0] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				// Virtual call to the Java method; nothing is returned, and the layout work
				// happens on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("layoutFromEndToStart.(Landroid/graphics/Rect;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "")]
		protected override unsafe void LayoutFromStartToEnd (global::Android.Graphics.Rect? viewPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				// Same pattern as layoutFromEndToStart, for the opposite direction.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("layoutFromStartToEnd.(Landroid/graphics/Rect;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

	}
}
