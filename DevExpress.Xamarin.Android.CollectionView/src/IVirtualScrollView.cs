/*
 * Lets managed code drive and query a Java scrolling view. Orientation, motion direction and the
 * viewport rectangle are read-only properties. The methods cover measuring and laying out
 * subviews, absolute and relative scrolling, content offsets, per-axis overscroll reports, touch
 * processing and point transformation. They also include the load-more and pull-to-refresh queries
 * and triggers. Each member is bound by its JNI descriptor to the Java interface named in the
 * attribute. MotionDirection and LayoutResult come from this binding's own core and layouts
 * namespaces.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia {
	/// <summary>
	/// The Java name keeps its leading I, unlike most interfaces here, so the Java type itself is
	/// named IVirtualScrollView.
	/// </summary>
	[Register ("com/devexpress/bravivia/IVirtualScrollView", "", "Com.Devexpress.Bravivia.IVirtualScrollViewInvoker")]
	public interface IVirtualScrollView : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		bool IsVertical {
			[Register ("isVertical", "()Z", "GetIsVerticalHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		Com.Devexpress.Bravivia.Core.MotionDirection MotionDirection {
			[Register ("getMotionDirection", "()Lcom/devexpress/bravivia/core/MotionDirection;", "GetGetMotionDirectionHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		/// <summary>
		/// Returns an android.graphics.Rect object, not primitives, so the rectangle crosses as one
		/// Java reference.
		/// </summary>
		Android.Graphics.Rect Viewport {
			[Register ("getViewport", "()Landroid/graphics/Rect;", "GetGetViewportHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		[Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanLoadMore ();

		[Register ("canPullToRefresh", "()Z", "GetCanPullToRefreshHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanPullToRefresh ();

		[Register ("canScrollUp", "()Z", "GetCanScrollUpHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanScrollUp ();

		[Register ("layoutSubviews", "()V", "GetLayoutSubviewsHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void LayoutSubviews ();

		/// <summary>
		/// Returns the binding's LayoutResult object, named in the descriptor by its layouts
		/// package type, rather than a primitive value.
		/// </summary>
		[Register ("measureSubviews", "()Lcom/devexpress/bravivia/layouts/LayoutResult;", "GetMeasureSubviewsHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Com.Devexpress.Bravivia.Layouts.LayoutResult MeasureSubviews ();

		/// <summary>
		/// OverScrolledX and OverScrolledY each take one int and cover a single axis.
		/// </summary>
		[Register ("overScrolledX", "(I)V", "GetOverScrolledX_IHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void OverScrolledX (int scrollX);

		[Register ("overScrolledY", "(I)V", "GetOverScrolledY_IHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void OverScrolledY (int scrollY);

		/// <summary>
		/// Returns a primitive boolean to the caller for each MotionEvent passed in.
		/// </summary>
		[Register ("processTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetProcessTouchEvent_Landroid_view_MotionEvent_Handler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool ProcessTouchEvent (Android.Views.MotionEvent e);

		/// <summary>
		/// ScrollBy takes relative dx and dy, while ScrollTo below takes x and y. Both use the
		/// (II)V shape, so swapping them compiles but changes meaning.
		/// </summary>
		[Register ("scrollBy", "(II)V", "GetScrollBy_IIHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void ScrollBy (int dx, int dy);

		[Register ("scrollTo", "(II)V", "GetScrollTo_IIHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void ScrollTo (int x, int y);

		/// <summary>
		/// The content offset is set one axis at a time, through separate X and Y methods.
		/// </summary>
		[Register ("setContentOffsetX", "(I)V", "GetSetContentOffsetX_IHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void SetContentOffsetX (int offsetX);

		[Register ("setContentOffsetY", "(I)V", "GetSetContentOffsetY_IHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void SetContentOffsetY (int offsetY);

		/// <summary>
		/// Unlike ScrollBy, SmoothScrollBy takes a single int offset and no separate axis
		/// arguments.
		/// </summary>
		[Register ("smoothScrollBy", "(I)V", "GetSmoothScrollBy_IHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void SmoothScrollBy (int offset);

		[Register ("startLoadMore", "()V", "GetStartLoadMoreHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void StartLoadMore ();

		[Register ("startPullToRefresh", "()V", "GetStartPullToRefreshHandler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void StartPullToRefresh ();

		/// <summary>
		/// Takes and returns android.graphics.Point objects. Whether the returned Point is the
		/// argument itself or a new instance is decided by the Java implementation.
		/// </summary>
		[Register ("transformPoint", "(Landroid/graphics/Point;)Landroid/graphics/Point;", "GetTransformPoint_Landroid_graphics_Point_Handler:Com.Devexpress.Bravivia.IVirtualScrollViewInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Android.Graphics.Point TransformPoint (Android.Graphics.Point point);
	}
}
