/*
 * Exposes a Java item-view provider to managed code. It has read-only properties for a count, a
 * view and a view-type integer, plus two calls that take no arguments and return nothing. Each
 * property getter is bound to a Java getter by the JNI signature in its attribute. When Java calls
 * a managed implementation, the call passes through the invoker type named there.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	[Register ("com/devexpress/bravivia/core/DXItemViewProvider", "", "Com.Devexpress.Bravivia.Core.IDXItemViewProviderInvoker")]
	public interface IDXItemViewProvider : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		int ItemCount {
			[Register ("getItemCount", "()I", "GetGetItemCountHandler:Com.Devexpress.Bravivia.Core.IDXItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		Android.Views.View View {
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Devexpress.Bravivia.Core.IDXItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		int ViewType {
			[Register ("getViewType", "()I", "GetGetViewTypeHandler:Com.Devexpress.Bravivia.Core.IDXItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		[Register ("recycleView", "()V", "GetRecycleViewHandler:Com.Devexpress.Bravivia.Core.IDXItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void RecycleView ();

		[Register ("updateView", "()V", "GetUpdateViewHandler:Com.Devexpress.Bravivia.Core.IDXItemViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void UpdateView ();
	}
}
