/*
 * Binds a Java provider that is queried with an int and a DXSwipeGroup. It returns lists of swipe
 * views, colors and sizes, says whether swiping and full swipe are allowed, and takes views back
 * for recycling. Every method starts with the int followed by the DXSwipeGroup, so callers always
 * supply both. Lists cross as java.util.List and appear as IList of Java objects.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Swipes {
	[Register ("com/devexpress/bravivia/swipes/DXSwipeItemsViewProvider", "", "Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker")]
	public interface IDXSwipeItemsViewProvider : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Returns java.lang.Boolean, a boxed reference rather than a primitive boolean. A null
		/// result is therefore representable, and code converting it to bool must allow for that.
		/// </summary>
		[Register ("getAllowFullSwipe", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetGetAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Java.Lang.Boolean GetAllowFullSwipe (int p0, DXSwipeGroup p1);

		/// <summary>
		/// Colors and sizes come back as lists of Java Integer objects, not int arrays, so each
		/// entry is a boxed reference.
		/// </summary>
		[Register ("getSwipeViewColors", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		System.Collections.Generic.IList<Java.Lang.Integer> GetSwipeViewColors (int p0, DXSwipeGroup p1);

		[Register ("getSwipeViewSizes", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		System.Collections.Generic.IList<Java.Lang.Integer> GetSwipeViewSizes (int p0, DXSwipeGroup p1);

		/// <summary>
		/// Returns a list of Android View objects for the given int and DXSwipeGroup.
		/// </summary>
		[Register ("getSwipeViews", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		System.Collections.Generic.IList<Android.Views.View> GetSwipeViews (int p0, DXSwipeGroup p1);

		[Register ("isSwipeAllowed", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetIsSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Java.Lang.Boolean IsSwipeAllowed (int p0, DXSwipeGroup p1);

		/// <summary>
		/// Receives a list of views together with the same int and DXSwipeGroup pair that the
		/// getters take.
		/// </summary>
		[Register ("recycleViews", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;Ljava/util/List;)V", "GetRecycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void RecycleViews (int p0, DXSwipeGroup p1, System.Collections.Generic.IList<Android.Views.View> p2);
	}
}
