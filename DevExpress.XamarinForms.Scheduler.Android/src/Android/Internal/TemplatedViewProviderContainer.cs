/*
 * Supplies views for a panel's logical indexes from a TemplatedViewProvider, passing the ViewInfos
 * entry at each index as the view model. RequestView returns a cached view when the provider has
 * one; otherwise it asks ViewLoader to create one and returns null. Recycle releases the provider,
 * clears the references and returns the container to ViewInfoFactory. The single-item subclass
 * uses entry 0 for every index.
 */
using System;
using System.Collections;
using DevExpress.XamarinAndroid.Scheduler;
using DevExpress.XamarinAndroid.Scheduler.Visual;
using Java.Lang;
using Android.Views;
using Android.Content;

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
	public class TemplatedViewProviderContainer : Java.Lang.Object, IViewProviderContainer, IRecyclable {
		public ManagedLayoutViewGroup OwnerPanel { get; set; }
		public IList ViewInfos { get; set; }
		public IViewLoader ViewLoader { get; set; }
		public TemplatedViewProvider ViewProvider { get; set; }

		public bool IsRecycled { get; set; }

		public View RequestView(int logicalIndex) {
			View view = ViewProvider.GetViewFromCache(logicalIndex, GetViewModel(logicalIndex));
			if (view != null)
				return view;
			ViewLoader.RequestNewView(this, logicalIndex);
			return null;
		}

		public void BindView(View view) {
			int logicalIndex = (int)view.GetTag(Resource.Id.logicalIndex);
			ViewProvider.BindView(view, GetViewModel(logicalIndex));
		}

		public View CreateNewView(int logicalIndex, Context context) {
			return ViewProvider.CreateNewView(logicalIndex, GetViewModel(logicalIndex), context);
		}

		public int GetStubColor(int logicalIndex) {
			// The stub color comes from the provider alone, whatever item sits at the index.
			return ViewProvider.GetStubColor();
		}

		public void Recycle() {
			ViewProvider.Recycle();
			OwnerPanel = null;
			ViewInfos = null;
			ViewLoader = null;
			ViewProvider = null;
			ViewInfoFactory.RecycleInstance(this);
		}

		public void RecycleView(View view) {
			ViewProvider.RecycleView(view);
		}

		protected virtual object GetViewModel(int logicalIndex) {
			return ViewInfos[logicalIndex];
		}
	}

	public class SingleItemTemplatedViewProviderContainer : TemplatedViewProviderContainer {
		protected override object GetViewModel(int logicalIndex) {
			return ViewInfos[0];
		}
	}
}
