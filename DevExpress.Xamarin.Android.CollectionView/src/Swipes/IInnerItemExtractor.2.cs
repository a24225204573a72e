/*
 * Binds a Java extractor that takes a container View and returns an ItemContainerLayout reference
 * from the layouts namespace. Like the scroll-view contract, its Java name keeps the leading I.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Swipes {
	[Register ("com/devexpress/bravivia/swipes/IInnerItemExtractor", "", "Com.Devexpress.Bravivia.Swipes.IInnerItemExtractorInvoker")]
	public interface IInnerItemExtractor : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Register ("extractContainerLayout", "(Landroid/view/View;)Lcom/devexpress/bravivia/layouts/ItemContainerLayout;", "GetExtractContainerLayout_Landroid_view_View_Handler:Com.Devexpress.Bravivia.Swipes.IInnerItemExtractorInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Com.Devexpress.Bravivia.Layouts.ItemContainerLayout ExtractContainerLayout (Android.Views.View container);
	}
}
