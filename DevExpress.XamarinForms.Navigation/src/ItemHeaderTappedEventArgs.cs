/*
 * Event data for a tapped item header, holding the header's index and the Cancel flag inherited
 * from CancelEventArgs.
 */
namespace DevExpress.XamarinForms.Navigation {
    using System;
    using System.ComponentModel;

    public class ItemHeaderTappedEventArgs : CancelEventArgs {
        public int Index { get; private set; }
        public ItemHeaderTappedEventArgs() {
            // An index of -1 means the event was created without one.
            Index = -1;
        }
        public ItemHeaderTappedEventArgs(int index) {
            Index = index;
        }
    }
}
