/*
 * Defines what a supplier of scheduler item views must provide: views are created, bound and given
 * a stub color per logical index, from layout info and a view model. The cached variant adds view
 * reuse and recycling, and IRecyclable flags pooled objects.
 */
using DevExpress.XamarinAndroid.Scheduler.Visual.Data;
using Android.Views;
using Android.Content;

namespace DevExpress.XamarinForms.Scheduler.Android {
	public interface IViewProvider {
		View CreateNewView(int logicalIndex, ItemViewInfo viewInfo, ItemViewModel viewModel, Context context);
		void BindView(View view, ItemViewInfo viewInfo, ItemViewModel viewModel);
		int GetStubColor(int logicalIndex, ItemViewInfo viewInfo, ItemViewModel viewModel);
	}

	public interface ICachedViewProvider : IViewProvider {
		View RequestViewFromCache(int logicalIndex, ItemViewInfo viewInfo, ItemViewModel viewModel);
		void RecycleView(View view);
		void Recycle();
	}

	internal interface IRecyclable {
		bool IsRecycled { get; set; }
	}
}
