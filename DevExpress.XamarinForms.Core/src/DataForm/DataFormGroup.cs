/*
 * Keeps group settings for the data form: a bindable descriptor pairing a group name with an
 * order, and an observable list of these that relays each member's property changes through one
 * ItemPropertyChanged delegate. It also declares the calls through which the platform form is told
 * to reset or validate fields, rebuild views or refresh groups and editors, and the modes it is
 * given.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.Core;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// The settings of the items whose GroupName is GroupName.
    /// </summary>
    public class DataFormGroup : BindableObject {
        public static readonly BindableProperty GroupNameProperty = BindableRegistrar<DataFormGroup>.Register(it => it.GroupName).AsProperty();
        public static readonly BindableProperty OrderProperty = BindableRegistrar<DataFormGroup>.Register(it => it.Order).AsProperty();

        public string GroupName {
            get { return (string)GetValue(GroupNameProperty); }
            set { SetValue(GroupNameProperty, value); }
        }
        public int Order {
            get { return (int)GetValue(OrderProperty); }
            set { SetValue(OrderProperty, value); }
        }
    }

    /// <summary>
    /// Attaching a handler when a group is added and detaching it when the group is removed lets
    /// one listener hear about any member group's property changes without tracking the groups
    /// itself.
    /// </summary>
    internal class DataFormGroupsCollection : ObservableCollectionCore<DataFormGroup> {
        internal delegate void ItemPropertyChangedEventHandler(object sender, PropertyChangedEventArgs args);
        internal ItemPropertyChangedEventHandler ItemPropertyChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            base.OnCollectionChanged(e);
            // The base notification has already gone out at this point. While IsLockUpdate is
            // true, handlers are neither attached nor detached for the items in this change.
            if (IsLockUpdate) return;
            if (e.NewItems != null)
                foreach (var item in e.NewItems)
                    ((DataFormGroup)item).PropertyChanged += OnItemPropertyChanged;
            if (e.OldItems != null)
                foreach (var item in e.OldItems)
                    ((DataFormGroup)item).PropertyChanged -= OnItemPropertyChanged;
        }
        void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The group itself is passed as the sender, so the listener can tell which group
            // changed.
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }

    /// <summary>
    /// What the platform form does when the form, its items or its data change.
    /// </summary>
    internal interface INativeDataForm {
        void ResetValue(string field);
        void Validate(string field);
        void ViewsStructureChanged();
        void ViewsStructureChanged(string groupName);
        void UpdateGroup(string groupName);
        void UpdateEditor(string fieldName);
        void UpdateAllGroups();
        void UpdateAllEditors();
        /// <summary>
        /// Set-only: the platform form is given these modes and is never asked for them.
        /// </summary>
        CommitMode CommitMode { set; }
        ValidationMode ValidationMode { set; }
    }
}
