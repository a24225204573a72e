// Stand-in (see README): on the host stand-in no Java list runs behind this binding. The list then
// shows all its items: each update or rebuild recycles the views it shows and asks the item view
// provider for the item count and a bound view per item.
using System.Collections.Generic;

namespace Com.Devexpress.Bravivia {
	public partial class BraviViaNative {
		readonly List<(global::Android.Views.View view, int viewType)> shownViews = new List<(global::Android.Views.View view, int viewType)> ();

		partial void OnItemsChanged ()
		{
			var provider = ItemsViewProvider;
			if (provider == null)
				return;
			for (int i = 0; i < shownViews.Count; i++)
				provider.RecycleView (shownViews [i].view, i, shownViews [i].viewType);
			shownViews.Clear ();
			for (int i = 0; i < provider.ItemCount; i++) {
				var view = provider.GetViewByIndex (i);
				provider.UpdateView (view, i);
				shownViews.Add ((view, provider.GetViewTypeByIndex (i)));
			}
		}
	}
}
