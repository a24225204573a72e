/*
 * Binds a Java listener that receives Android MotionEvent objects. Each of the five methods takes
 * one event and returns a primitive boolean to the Java caller. How that value is used is decided
 * by the Java code that calls the listener, not by this interface.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	[Register ("com/devexpress/bravivia/core/GestureInteractionListener", "", "Com.Devexpress.Bravivia.Core.IGestureInteractionListenerInvoker")]
	public interface IGestureInteractionListener : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// The parameter name e carries no meaning for the binding; the JNI descriptor alone ties
		/// this method to its Java counterpart.
		/// </summary>
		[Register ("down", "(Landroid/view/MotionEvent;)Z", "GetDown_Landroid_view_MotionEvent_Handler:Com.Devexpress.Bravivia.Core.IGestureInteractionListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool Down (Android.Views.MotionEvent e);

		[Register ("move", "(Landroid/view/MotionEvent;)Z", "GetMove_Landroid_view_MotionEvent_Handler:Com.Devexpress.Bravivia.Core.IGestureInteractionListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool Move (Android.Views.MotionEvent e);

		[Register ("onLongPress", "(Landroid/view/MotionEvent;)Z", "GetOnLongPress_Landroid_view_MotionEvent_Handler:Com.Devexpress.Bravivia.Core.IGestureInteractionListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool OnLongPress (Android.Views.MotionEvent e);

		[Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:Com.Devexpress.Bravivia.Core.IGestureInteractionListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool OnSingleTapUp (Android.Views.MotionEvent e);

		[Register ("up", "(Landroid/view/MotionEvent;)Z", "GetUp_Landroid_view_MotionEvent_Handler:Com.Devexpress.Bravivia.Core.IGestureInteractionListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool Up (Android.Views.MotionEvent e);
	}
}
