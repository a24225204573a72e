/*
 * Exposes a Java layout object to managed code. Each member packs its arguments into JNI values,
 * calls the Java method of the same name through the shared member table, and wraps any Java
 * object that comes back in a managed peer. The class is sealed and every call uses nonvirtual
 * dispatch, so each call runs this Java class's own implementation and no managed override can
 * intercept it. An instance is created from a parent view group and an item view; after that,
 * offsets, the content and swipe layouts, the viewport and measurement are read or driven on the
 * Java object. On the managed side only the JNI handle held by the base object is kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts {
	/// <summary>
	/// A managed peer implementation for Java type: <c>com.devexpress.bravivia.layouts.ItemContainerLayout</c>.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/ItemContainerLayout", DoNotGenerateAcw=true)]
	public sealed class ItemContainerLayout : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class lookup and the method IDs for the Java class, keyed by the signature
		/// strings used below. Every member of this type resolves its Java target through this one
		/// static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/ItemContainerLayout", typeof (ItemContainerLayout));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in the assembly that needs the class
		/// reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the same member table, so base-class invocation code resolves methods
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType below, this tells the base object which Java class and managed type
		/// this binding level stands for. The runtime uses the pair when it chooses between virtual
		/// and nonvirtual calls.
		/// </summary>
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
		/// Wraps an existing Java object instead of creating a new one. The runtime uses it when a
		/// Java reference of this class must appear as a managed object, and the transfer flag says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal ItemContainerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/constructor[@name='ItemContainerLayout' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='android.view.View']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/view/ViewGroup;Landroid/view/View;)V", "")]
		public unsafe ItemContainerLayout (global::Android.Views.ViewGroup owner, global::Android.Views.View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java handle, the Java object already
			// exists, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally makes sure the KeepAlive calls run even if allocation or the Java
			// constructor throws.
			try {
				// The argument buffer lives on the stack only for this call. The slot order must
				// match the (ViewGroup, View) JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null owner or item view is passed to Java as a null reference; nothing is
				// checked on the managed side.
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__args [1] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// Allocates the Java object for GetType() without running its constructor yet.
				// Because the class is sealed, this is always this class's Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Landroid/view/View;)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance, so that anything the
				// Java constructor calls back into finds this wrapper. The base object takes
				// ownership of the local reference returned by the allocation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor, with the same arguments, on the object that was just
				// allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns. Only their raw
				// handles were passed, and a collected wrapper could release its Java reference in
				// the middle of the call.
				global::System.GC.KeepAlive (owner);
				global::System.GC.KeepAlive (itemView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getAutoActionTargetOffset' and count(parameter)=0]"
		public unsafe int AutoActionTargetOffset {
			// Nonvirtual int call with no arguments. The value comes straight from the Java getter
			// and is not cached, so each read crosses JNI.
			[Register ("getAutoActionTargetOffset", "()I", "")]
			get {
				const string __id = "getAutoActionTargetOffset.()I";

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getContentElement' and count(parameter)=0]"
		public unsafe global::Com.Devexpress.Bravivia.Layouts.LayoutElement ContentElement {
			[Register ("getContentElement", "()Lcom/devexpress/bravivia/layouts/LayoutElement;", "")]
			get {
				const string __id = "getContentElement.()Lcom/devexpress/bravivia/layouts/LayoutElement;";

			// The returned local reference goes to GetObject with TransferLocalRef, which takes it
			// over and returns the managed peer for that Java object. Every object-returning
			// member here uses the same pattern.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutElement> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getContentOffset' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='setContentOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int ContentOffset {
			// Reads and writes both go to the Java object every time, and there is no managed
			// backing field. A read returns whatever the Java getter reports at that moment.
			[Register ("getContentOffset", "()I", "")]
			get {
				const string __id = "getContentOffset.()I";

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
			}
			[Register ("setContentOffset", "(I)V", "")]
			set {
				const string __id = "setContentOffset.(I)V";

				// A single int argument holds no object handle, so this setter needs no KeepAlive,
				// unlike the object-taking setter below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getExpandItemTargetOffset' and count(parameter)=0]"
		public unsafe int ExpandItemTargetOffset {
			// Same read-through pattern as AutoActionTargetOffset: one nonvirtual int call per
			// read.
			[Register ("getExpandItemTargetOffset", "()I", "")]
			get {
				const string __id = "getExpandItemTargetOffset.()I";

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getItemRowOffset' and count(parameter)=0]"
		public unsafe int ItemRowOffset {
			// Another uncached nonvirtual int read from the Java object.
			[Register ("getItemRowOffset", "()I", "")]
			get {
				const string __id = "getItemRowOffset.()I";

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getItemView' and count(parameter)=0]"
		public unsafe global::Android.Views.View ItemView {
			// Returns the managed peer for the Java item view. If a managed wrapper is already
			// registered for that Java object, GetObject returns that wrapper rather than a new
			// one.
			[Register ("getItemView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getItemView.()Landroid/view/View;";

			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getMinimizedOpenStateTargetOffset' and count(parameter)=0]"
		public unsafe int MinimizedOpenStateTargetOffset {
			// Uncached nonvirtual int read, like the other offset getters.
			[Register ("getMinimizedOpenStateTargetOffset", "()I", "")]
			get {
				const string __id = "getMinimizedOpenStateTargetOffset.()I";

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getOwner' and count(parameter)=0]"
		public unsafe global::Android.Views.ViewGroup Owner {
			// Returns the managed peer for the view group the Java object reports as its owner.
			[Register ("getOwner", "()Landroid/view/ViewGroup;", "")]
			get {
				const string __id = "getOwner.()Landroid/view/ViewGroup;";

			return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getSwipeItemsLayout' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='setSwipeItemsLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.bravivia.swipes.SwipeItemsLayout']]"
		public unsafe global::Com.Devexpress.Bravivia.Swipes.SwipeItemsLayout SwipeItemsLayout {
			[Register ("getSwipeItemsLayout", "()Lcom/devexpress/bravivia/swipes/SwipeItemsLayout;", "")]
			get {
				const string __id = "getSwipeItemsLayout.()Lcom/devexpress/bravivia/swipes/SwipeItemsLayout;";

			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.SwipeItemsLayout> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Passes the handle of the swipe layout, or a null reference for null. The managed
			// wrapper is kept alive until the Java setter returns.
			[Register ("setSwipeItemsLayout", "(Lcom/devexpress/bravivia/swipes/SwipeItemsLayout;)V", "")]
			set {
				const string __id = "setSwipeItemsLayout.(Lcom/devexpress/bravivia/swipes/SwipeItemsLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='getViewport' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Rect Viewport {
			// The returned Rect is a peer over a Java rectangle, not a managed copy. Changing its
			// fields changes that Java Rect.
			[Register ("getViewport", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getViewport.()Landroid/graphics/Rect;";

			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			// Forwards to the Java clear method with no arguments; nothing is reset on the managed
			// side.
			const string __id = "clear.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='forceSetContentOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("forceSetContentOffset", "(I)V", "")]
		public unsafe void ForceSetContentOffset (int offset)
		{
			// Calls a different Java method from the ContentOffset setter, with the same single
			// int argument.
			const string __id = "forceSetContentOffset.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='layoutSubviews' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("layoutSubviews", "(Landroid/graphics/Rect;)V", "")]
		public unsafe void LayoutSubviews (global::Android.Graphics.Rect viewport)
		{
			// The handle of the viewport rectangle is passed to Java, with null becoming a null
			// reference, and the wrapper is kept alive until the call returns.
			const string __id = "layoutSubviews.(Landroid/graphics/Rect;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewport == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewport);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemContainerLayout']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("measure", "(II)Lcom/devexpress/bravivia/core/DXSize;", "")]
		public unsafe global::Com.Devexpress.Bravivia.Core.DXSize Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Both ints are passed through unchanged, width first and then height, and the Java
			// result is wrapped as a managed size peer.
			const string __id = "measure.(II)Lcom/devexpress/bravivia/core/DXSize;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthMeasureSpec);
			__args [1] = new JniArgumentValue (heightMeasureSpec);
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXSize> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
