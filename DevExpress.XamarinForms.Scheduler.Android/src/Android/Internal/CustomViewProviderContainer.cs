/*
 * Adapts an IViewProvider to the per-index container that a panel uses. Each call looks up the
 * layout info and the view model at the logical index and forwards both to the provider.
 * RequestView first tries the provider's cache when the provider is an ICachedViewProvider;
 * otherwise it hands the index to ViewLoader and returns null. Recycle clears the references and
 * returns the container to ViewInfoFactory for reuse. The single-item subclass serves every index
 * from element 0.
 */
using System.Collections;
using DevExpress.XamarinAndroid.Scheduler;
using DevExpress.XamarinAndroid.Scheduler.Visual;
using DevExpress.XamarinAndroid.Scheduler.Visual.Data;
using Java.Lang;
using Android.Views;
using Android.Content;

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
	public class CustomViewProviderContainer : Java.Lang.Object, IViewProviderContainer, IRecyclable {
		public IViewProvider ViewProvider { get; set; }
		public ManagedLayoutViewGroup OwnerPanel { get; set; }
		public IList ViewInfos { get; set; }
		public IList ViewModels { get; set; }
		public IViewLoader ViewLoader { get; set; }

		public bool IsRecycled { get; set; }

		public void BindView(View view) {
			// The logical index must already be stored on the view as a tag under
			// Resource.Id.logicalIndex; an untagged view makes the unboxing cast throw.
			int logicalIndex = (int)view.GetTag(Resource.Id.logicalIndex);
			ViewProvider.BindView(view, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex));
		}

		public View CreateNewView(int logicalIndex, Context context) {
			return ViewProvider.CreateNewView(logicalIndex, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex), context);
		}

		public int GetStubColor(int logicalIndex) {
			return ViewProvider.GetStubColor(logicalIndex, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex));
		}

		public void Recycle() {
			var cachedViewInfoProvider = ViewProvider as ICachedViewProvider;
			if (cachedViewInfoProvider != null)
				cachedViewInfoProvider.Recycle();
			OwnerPanel = null;
			ViewInfos = null;
			ViewModels = null;
			ViewLoader = null;
			ViewInfoFactory.RecycleInstance(this);
		}

		public void RecycleView(View view) {
			var cachedViewInfoProvider = ViewProvider as ICachedViewProvider;
			if (cachedViewInfoProvider != null)
				cachedViewInfoProvider.RecycleView(view);
		}

		public View RequestView(int logicalIndex) {
			var cachedViewProvider = ViewProvider as ICachedViewProvider;
			if (cachedViewProvider != null) {
				var result = cachedViewProvider.RequestViewFromCache(logicalIndex, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex));
				if (result != null)
					return result;
			}
			ViewLoader.RequestNewView(this, logicalIndex);
			// Null means no view is ready yet; the loader has been asked to produce one for this
			// index.
			return null;
		}

		protected virtual object GetViewModel(int logicalIndex) {
			return ViewModels[logicalIndex];
		}

		protected virtual object GetViewInfo(int logicalIndex) {
			return ViewInfos[logicalIndex];
		}
	}

	public class SingleItemCustomViewProviderContainer : CustomViewProviderContainer {
		protected override object GetViewInfo(int logicalIndex) {
			return ViewInfos[0];
		}

		protected override object GetViewModel(int logicalIndex) {
			return ViewModels[0];
		}
	}
}
