/*
 * Connects a DataFormView to its native form by turning changes to the view's settings, items,
 * groups and data object into targeted refresh calls on INativeDataForm. Layout changes of an item
 * or group rebuild structure, other property changes refresh one editor or group, and view-wide
 * appearance settings refresh all editors or all groups. The data object is watched by two
 * subscribers, one for property changes and one for error changes, which are rebuilt each time
 * DataObject is replaced. Dispose detaches the handlers the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.DataForm {
    class DataFormBridge : IDisposable {
        readonly INativeDataForm nativeForm;
        readonly DataFormView dataForm;
        readonly DataFormDataSource dataSource;
        readonly IList<DataFormDataObjectSubscriber> propertySubcribers = new List<DataFormDataObjectSubscriber>();

        /// <summary>
        /// The subscribers must exist before the data object is subscribed. CommitMode and
        /// ValidationMode are pushed here once by replaying the property-changed handler, because
        /// otherwise the native form would receive them only when they change.
        /// </summary>
        public DataFormBridge(INativeDataForm nativeForm, DataFormDataSource dataSource, DataFormView dataForm) {
            this.nativeForm = nativeForm;
            this.dataForm = dataForm;
            this.dataSource = dataSource;
            this.dataForm.PropertyChanging += DataFormOnPropertyChanging;
            this.dataForm.PropertyChanged += DataFormOnPropertyChanged;

            ProvideCurrentSettings();
            RegisterObjectSubscribers();
            SubscribeDataObject(this.dataForm.DataObject);

            this.dataForm.ItemsInternal.ItemPropertyChanged += ItemOnPropertyChanged;
            this.dataSource.DataFormItemsChanged += DataFormItemsOnCollectionChanged;

            this.dataForm.Groups.CollectionChanged += DataFormGroupsOnCollectionChanged;
            this.dataForm.GroupsInternal.ItemPropertyChanged += GroupOnPropertyChanged;
        }

        /// <summary>
        /// The known field names are read from the data source at this moment, which is why the
        /// list is rebuilt whenever DataObject changes. A property change resets the native value
        /// of that field, and an error change validates it again.
        /// </summary>
        void RegisterObjectSubscribers() {
            propertySubcribers.Add(new BindableDataFormDataObjectSubscriber(nativeForm.ResetValue, dataSource.KnownFieldNames()));
            propertySubcribers.Add(new NotifyErrorDataFormDataObjectSubscriber(field => { nativeForm.Validate(field); }, dataSource.KnownFieldNames()));
        }

        /// <summary>
        /// Reset rebuilds the whole structure. Otherwise each removed or added item rebuilds only
        /// its own group, so a Replace or Move asks for the same group twice when the item stays in
        /// it.
        /// </summary>
        void DataFormItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if(e.Action == NotifyCollectionChangedAction.Reset) {
                nativeForm.ViewsStructureChanged();
            }
            if(e.OldItems != null) {
                foreach (DataFormItem dataFormBaseItem in e.OldItems) {
                    nativeForm.ViewsStructureChanged(dataFormBaseItem.GetGroupName());
                }
            }
            if(e.NewItems != null) {
                foreach (DataFormItem dataFormBaseItem in e.NewItems) {
                    nativeForm.ViewsStructureChanged(dataFormBaseItem.GetGroupName());
                }
            }
        }

        void DataFormGroupsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            nativeForm.ViewsStructureChanged();
        }

        /// <summary>
        /// A changed Order re-sorts the groups and needs a full rebuild; any other group property
        /// refreshes just that group by name. Senders that are not a DataFormGroup are ignored.
        /// </summary>
        void GroupOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            var changedItem = sender as DataFormGroup;
            if (changedItem != null) {
                switch (e.PropertyName) {
                    case "Order":
                        dataSource.ReOrderGroups();
                        nativeForm.ViewsStructureChanged();
                        break;
                    default:
                        nativeForm.UpdateGroup(changedItem.GroupName);
                        break;
                }
            }
        }
        /// <summary>
        /// These four properties place an item within its group's layout, so the group is re-sorted
        /// and its structure rebuilt. Any other change only refreshes the item's editor, found by
        /// FieldName.
        /// </summary>
        void ItemOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            var changedItem = sender as DataFormItem;
            if (changedItem != null) {
                switch (e.PropertyName) {
                    case "ItemOrderInRow":
                    case "RowOrder":
                    case "RowSpan":
                    case "EditorWidth":
                        dataSource.SortGroupOfItem(changedItem);
                        nativeForm.ViewsStructureChanged(changedItem.GetGroupName());
                        break;
                    default:
                        nativeForm.UpdateEditor(changedItem.FieldName);
                        break;
                }
            }
        }

        void ProvideCurrentSettings() {
            DataFormOnPropertyChanged(dataForm, new PropertyChangedEventArgs(nameof(DataFormView.CommitMode)));
            DataFormOnPropertyChanged(dataForm, new PropertyChangedEventArgs(nameof(DataFormView.ValidationMode)));
        }

        /// <summary>
        /// View properties that affect every group header or body; a change to any of them
        /// refreshes all groups.
        /// </summary>
        static HashSet<string> DataFormViewGroupPropertyNames = new HashSet<string>() {
            nameof (DataFormView.AllowCollapseGroups),
            nameof (DataFormView.ContentPadding),
            nameof (DataFormView.EditorHorizontalSpacing),
            nameof (DataFormView.GroupHeaderBackgroundColor),
            nameof (DataFormView.GroupContentBackgroundColor),
            nameof (DataFormView.GroupHeaderFontAttributes),
            nameof (DataFormView.GroupHeaderTextColor),
            nameof (DataFormView.GroupHeaderFontFamily),
            nameof (DataFormView.GroupHeaderFontSize),
            nameof (DataFormView.GroupHeaderPadding),
            nameof (DataFormView.IsGroupHeaderVisible),
            nameof (DataFormView.RowSeparatorColor),
            nameof (DataFormView.RowSeparatorThickness),
            nameof (DataFormView.IsLastRowSeparatorVisible)
        };

        /// <summary>
        /// View properties that affect every editor; a change to any of them refreshes all editors.
        /// The two sets are checked separately, and a name that is in neither set and not handled
        /// by the switch below is ignored.
        /// </summary>
        static HashSet<string> DataFormViewItemPropertyNames = new HashSet<string>() {
            nameof (DataFormView.EditorLabelWidth),
            nameof (DataFormView.EditorLabelMinWidth),
            nameof (DataFormView.EditorLabelMaxWidth),
            nameof (DataFormView.EditorWidth),
            nameof (DataFormView.EditorMinWidth),
            nameof (DataFormView.EditorMaxWidth),
            nameof (DataFormView.EditorPadding),

            nameof (DataFormView.EditorLabelIndent),
            nameof (DataFormView.EditorLabelColor),
            nameof (DataFormView.EditorLabelFontAttributes),
            nameof (DataFormView.EditorLabelFontFamily),
            nameof (DataFormView.EditorLabelFontSize),

            nameof (DataFormView.EditorBottomTextFontAttributes),
            nameof (DataFormView.EditorBottomTextFontFamily),
            nameof (DataFormView.EditorBottomTextFontSize),
            nameof (DataFormView.EditorHelpTextColor),
            nameof (DataFormView.EditorErrorColor),

            nameof (DataFormView.EditorLabelPosition),
            nameof (DataFormView.IsEditorLabelVisible),
            nameof (DataFormView.ReserveBottomTextLine),
            nameof( DataFormView.EditorLabelHorizontalAlignment),
        };

        /// <summary>
        /// PropertyChanging fires while DataObject still returns the old object. Its handlers can
        /// therefore be removed by the same subscribers that added them, before those subscribers
        /// are replaced.
        /// </summary>
        void DataFormOnPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e) {
            switch(e.PropertyName) {
            case nameof(dataForm.DataObject):
                UnSubscribeDataObject(dataForm.DataObject);
                break;

            }
        }

        /// <summary>
        /// Setting DataObject first unsubscribes the old object in the changing handler. Here the
        /// old subscribers are then dropped, new ones are made with the current field names, and
        /// the new object is subscribed. If the subscribers were dropped before the old object was
        /// unsubscribed, the old object's events would still reach the native form.
        /// </summary>
        void DataFormOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(DataFormViewGroupPropertyNames.Contains(e.PropertyName)) {
                nativeForm.UpdateAllGroups();
            }
            if(DataFormViewItemPropertyNames.Contains(e.PropertyName)) {
                nativeForm.UpdateAllEditors();
            }
            switch(e.PropertyName) {
            case nameof(dataForm.DataObject):
                propertySubcribers.Clear();
                RegisterObjectSubscribers();
                SubscribeDataObject(dataForm.DataObject);
                break;
            case nameof(DataFormView.CommitMode):
                nativeForm.CommitMode = dataForm.CommitMode;
                break;
            case nameof(DataFormView.ValidationMode):
                nativeForm.ValidationMode = dataForm.ValidationMode;
                break;
            }
        }

        /// <summary>
        /// A null data object is skipped; each subscriber then decides by type whether it applies.
        /// </summary>
        void SubscribeDataObject(object dataFormDataObject) {
            if (dataFormDataObject == null) return;

            foreach (var subscriber in propertySubcribers) {
                subscriber.SubscribeIfNeeded(dataFormDataObject);
            }
        }
        /// <summary>
        /// No null check is needed here, because a null object fails every subscriber's type test.
        /// </summary>
        void UnSubscribeDataObject(object dataFormDataObject) {
            foreach (var subscriber in propertySubcribers) {
                subscriber.UnSubscribeIfNeeded(dataFormDataObject);
            }
        }

        /// <summary>
        /// dataForm is readonly and set in the constructor. Its current DataObject is unsubscribed
        /// before the subscriber list is emptied.
        /// </summary>
        public void Dispose() {
            if (dataForm != null) {
                dataForm.PropertyChanging -= DataFormOnPropertyChanging;
                dataForm.PropertyChanged -= DataFormOnPropertyChanged;
                dataForm.ItemsInternal.ItemPropertyChanged -= ItemOnPropertyChanged;
                dataForm.GroupsInternal.ItemPropertyChanged -= GroupOnPropertyChanged;
                dataSource.DataFormItemsChanged -= DataFormItemsOnCollectionChanged;
                if (dataForm.Groups != null)
                    dataForm.Groups.CollectionChanged -= DataFormGroupsOnCollectionChanged;
                UnSubscribeDataObject(dataForm.DataObject);
            }
            propertySubcribers.Clear();
        }
    }


    /// <summary>
    /// Base of the data-object watchers: FieldChanged is the native-form action to run, and
    /// KnownFieldNames limits that action to the form's fields.
    /// </summary>
    abstract class DataFormDataObjectSubscriber {
        protected readonly Action<string> FieldChanged;
        protected readonly IReadOnlyCollection<string> KnownFieldNames;

        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames) {
            this.FieldChanged = onChanged;
            this.KnownFieldNames = knownFieldNames;
        }

        public abstract void SubscribeIfNeeded(object dataFormDataObject);
        public abstract void UnSubscribeIfNeeded(object dataFormDataObject);
    }

    abstract class DataFormDataObjectSubscriber<T> : DataFormDataObjectSubscriber where T : class {
        public DataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames)
            : base(onChanged, knownFieldNames) {
        }

        /// <summary>
        /// An object that does not implement T is skipped without error. A data object with neither
        /// interface gets no subscription, and one with both gets two.
        /// </summary>
        public override void SubscribeIfNeeded(object dataFormDataObject) {
            var typedObj = GetTypedobject(dataFormDataObject);
            if (typedObj != null) {
                SubscribeObject(typedObj);
            }
        }

        public override void UnSubscribeIfNeeded(object dataFormDataObject) {
            var typedObj = GetTypedobject(dataFormDataObject);
            if (typedObj != null) {
                UnSubscribeObject(typedObj);
            }
        }

        T GetTypedobject(object dataFormDataObject) {
            return dataFormDataObject as T;
        }

        protected abstract void SubscribeObject(T typedObj);
        protected abstract void UnSubscribeObject(T typedObj);
    }

    /// <summary>
    /// Forwards a PropertyChanged name to FieldChanged only when it is one of the known fields; the
    /// native form then resets that field's value.
    /// </summary>
    class BindableDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyPropertyChanged> {
        public BindableDataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames)
            : base(onChanged, knownFieldNames) {
        }

        protected override void SubscribeObject(INotifyPropertyChanged typedObj) {
            typedObj.PropertyChanged += TypedObjOnPropertyChanged;
        }

        protected override void UnSubscribeObject(INotifyPropertyChanged typedObj) {
            typedObj.PropertyChanged -= TypedObjOnPropertyChanged;
        }

        void TypedObjOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (KnownFieldNames.IndexOf(e.PropertyName) >= 0) {
                FieldChanged(e.PropertyName);
            }
        }
    }

    /// <summary>
    /// Applies the same filter to ErrorsChanged; the name of a known field makes the native form
    /// validate that field again.
    /// </summary>
    class NotifyErrorDataFormDataObjectSubscriber : DataFormDataObjectSubscriber<INotifyDataErrorInfo> {
        public NotifyErrorDataFormDataObjectSubscriber(Action<string> onChanged, IReadOnlyCollection<string> knownFieldNames)
            : base(onChanged, knownFieldNames) {
        }

        protected override void SubscribeObject(INotifyDataErrorInfo typedObj) {
            typedObj.ErrorsChanged += TypedObjOnErrorsChanged;
        }

        protected override void UnSubscribeObject(INotifyDataErrorInfo typedObj) {
            typedObj.ErrorsChanged -= TypedObjOnErrorsChanged;
        }

        void TypedObjOnErrorsChanged(object sender, DataErrorsChangedEventArgs e) {
            if (KnownFieldNames.IndexOf(e.PropertyName) >= 0) {
                FieldChanged(e.PropertyName);
            }
        }
    }
}
