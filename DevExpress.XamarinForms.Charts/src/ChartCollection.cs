/*
 * Base for the chart's element collections: an observable list that lazily creates one
 * ElementsCollectionWrapper over itself and reuses it until DestroyWrapper disposes it, after
 * which the next CreateWrapper builds a fresh one.
 */
using System.Collections.ObjectModel;
using DevExpress.XamarinForms.Charts.Internal;
namespace DevExpress.XamarinForms.Charts {
	public class ChartCollection<T> : ObservableCollection<T>, IWrappedElement where T : IChartElement {
		ElementsCollectionWrapper elementsCollectionWrapper;
		Xamarin.Forms.BindableObject IWrappedElement.CreateWrapper() {
			if(elementsCollectionWrapper == null)
				elementsCollectionWrapper = new ElementsCollectionWrapper(this);
			return elementsCollectionWrapper;
		}

		void IWrappedElement.DestroyWrapper() {
			if(elementsCollectionWrapper != null) {
				elementsCollectionWrapper.Dispose();
				elementsCollectionWrapper = null;
			}
		}
	}
}
