using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    // A list whose rows act on a tap but stay unselected: the selection is cleared after each tap.
    public class NonSelectableListView : ListView {
        public NonSelectableListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy) {
            ItemTapped += (sender, e) => SelectedItem = null;
        }
    }

    // The row cell of the demos' lists; the selection look is the platform's.
    public class NonSelectableViewCell : ViewCell {
    }
}
