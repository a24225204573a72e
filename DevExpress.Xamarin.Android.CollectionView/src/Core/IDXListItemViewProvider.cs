/*
 * Binds a Java provider that works by item index. It reports a count, returns a view and a
 * view-type integer for a given int, and takes a view with ints to check, update or recycle it.
 * Unlike the single-view provider's parameterless members, these carry int parameters in their JNI
 * signatures.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	[Register ("com/devexpress/bravivia/core/DXListItemViewProvider", "", "Com.Devexpress.Bravivia.Core.IDXListItemViewProviderInvoker")]
	public interface IDXListItemViewProvider : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		int ItemCount {
			[Register ("getItemCount", "()I", "GetGetItemCountHandler:Com.Devexpress.Bravivia.Core.IDXListItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		/// <summary>
		/// Takes a View and an int and returns a primitive boolean, so the result cannot be null.
		/// </summary>
		[Register ("checkView", "(Landroid/view/View;I)Z", "GetCheckView_Landroid_view_View_IHandler:Com.Devexpress.Bravivia.Core.IDXListItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CheckView (Android.Views.View p0, int p1);

		[Register ("getViewByIndex", "(I)Landroid/view/View;", "GetGetViewByIndex_IHandler:Com.Devexpress.Bravivia.Core.IDXListItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Android.Views.View GetViewByIndex (int p0);

		[Register ("getViewTypeByIndex", "(I)I", "GetGetViewTypeByIndex_IHandler:Com.Devexpress.Bravivia.Core.IDXListItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		int GetViewTypeByIndex (int p0);

		/// <summary>
		/// Takes a View and two ints and returns nothing. Keep the parameter order as in the
		/// signature string, because JNI matches by position and type, not by the names p0, p1 and
		/// p2.
		/// </summary>
		[Register ("recycleView", "(Landroid/view/View;II)V", "GetRecycleView_Landroid_view_View_IIHandler:Com.Devexpress.Bravivia.Core.IDXListItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void RecycleView (Android.Views.View p0, int p1, int p2);

		[Register ("updateView", "(Landroid/view/View;I)V", "GetUpdateView_Landroid_view_View_IHandler:Com.Devexpress.Bravivia.Core.IDXListItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void UpdateView (Android.Views.View p0, int p1);
	}
}
