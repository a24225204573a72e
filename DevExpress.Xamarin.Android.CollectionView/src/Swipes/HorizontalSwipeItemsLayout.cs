/*
 * Binds a sealed Java layout class for swipe items to C#, a concrete subclass of SwipeItemsLayout
 * that overrides its orientation check, size calculation and two layout passes. Each override
 * forwards straight to the Java implementation through the shared _members table, passing a null
 * Rect as Java null. Because the class is sealed, no C# subclass can override these members, so
 * unlike DXSwipeItemsViewAdapter it has no Java-to-C# callback delegates and its member Register
 * attributes name no handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes {
	[Register ("com/devexpress/bravivia/swipes/HorizontalSwipeItemsLayout", DoNotGenerateAcw=true)]
	public sealed class HorizontalSwipeItemsLayout : global::Com.Devexpress.Bravivia.Swipes.SwipeItemsLayout {
		/// <summary>
		/// JNI handle of this Java class, hiding the base class's class_ref of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the runtime's wrapping of an existing
		/// Java instance, uses it.
		/// </summary>
		internal HorizontalSwipeItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Built once and shared; the signature strings below are looked up through it and must
		/// match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/bravivia/swipes/HorizontalSwipeItemsLayout", typeof (HorizontalSwipeItemsLayout));
		//
		// Summary:
		//         Creates a new instance of HorizontalSwipeItemsLayout.
		[Register (".ctor", "(Landroid/view/ViewGroup;Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", "")]
		public unsafe HorizontalSwipeItemsLayout (global::Android.Views.ViewGroup owner, global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter viewAdapter, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three arguments in signature order: the owning ViewGroup, the adapter and the
				// group, with null references passed as zero handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (owner == null ? IntPtr.Zero : ((global::Java.Lang.Object)owner).Handle);
				__args [1] = new JniArgumentValue ((viewAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)viewAdapter).Handle);
				__args [2] = new JniArgumentValue (swipeGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object)swipeGroup).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance so the Java constructor runs on
				// this instance; TransferLocalRef hands the local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", this, __args);
			} finally {
				// Keeps the three wrappers and their Java references alive until the constructor
				// call has finished.
				GC.KeepAlive (owner);
				GC.KeepAlive (viewAdapter);
				GC.KeepAlive (swipeGroup);
			}
		}

		public override unsafe bool IsVertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='isVertical' and count(parameter)=0]"
			[Register ("isVertical", "()Z", "")]
			get {
				// InvokeAbstractBooleanMethod always dispatches virtually on the Java object; with
				// the class sealed, that reaches this Java class's own override.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isVertical.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='getSize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("getSize", "(Landroid/graphics/Rect;)I", "")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object)frame).Handle);
				// Returns the int the Java method computes from frame; no C# logic adds to it.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getSize.(Landroid/graphics/Rect;)I", this, __args);
			} finally {
				GC.KeepAlive (frame);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='layoutFromEndToStart' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "")]
		protected override unsafe void LayoutFromEndToStart (global::Android.Graphics.Rect viewPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object)viewPort).Handle);
				// Lays out through the Java method; the Rect is only passed by handle, and any
				// change Java makes to it is made on the same Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("layoutFromEndToStart.(Landroid/graphics/Rect;)V", this, __args);
			} finally {
				GC.KeepAlive (viewPort);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='layoutFromStartToEnd' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "")]
		protected override unsafe void LayoutFromStartToEnd (global::Android.Graphics.Rect viewPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object)viewPort).Handle);
				// Same call pattern as LayoutFromEndToStart, targeting the start-to-end pass.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("layoutFromStartToEnd.(Landroid/graphics/Rect;)V", this, __args);
			} finally {
				GC.KeepAlive (viewPort);
			}
		}
	}
}
