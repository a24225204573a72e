/*
 * Editors that pick from a list of items. ItemsEditBase stores the items and reads an item's
 * display text by reflection. ComboBoxEdit rebuilds its FilteredItems list whenever ItemsSource,
 * DisplayMember, Text, IsFilterEnabled or FilterMode changes, and it shows the selected item's
 * text. AutoCompleteEdit sends each text change to its AsyncItemsSourceProvider, which waits
 * RequestDelay ms, raises SuggestionsRequested, runs the handler's Request on the thread pool and
 * writes the result into the editor's ItemsSource. The provider keeps the latest request's
 * cancellation source, so newer text cancels an older request that is still waiting or running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public abstract class ItemsEditBase : TextEditBase {
        /// <summary>
        /// ItemsSource and DisplayMember share one callback, because a new display member changes
        /// every item's text and the combo box filter must run again.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindingUtils.Instance.CreateBindableProperty((ItemsEditBase t) => t.ItemsSource, null,
            propertyChanged: (b, o, n) => ((ItemsEditBase)b).OnItemsSourceChanged());
        public static readonly BindableProperty ItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty((ItemsEditBase t) => t.ItemTemplate, null);
        public static readonly BindableProperty DisplayMemberProperty = BindingUtils.Instance.CreateBindableProperty((ItemsEditBase t) => t.DisplayMember, null,
            propertyChanged: (b, o, n) => ((ItemsEditBase)b).OnItemsSourceChanged());
        public static readonly BindableProperty ValueMemberProperty = BindingUtils.Instance.CreateBindableProperty((ItemsEditBase t) => t.ValueMember, null);

        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        public string DisplayMember {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }
        public string ValueMember {
            get { return (string)GetValue(ValueMemberProperty); }
            set { SetValue(ValueMemberProperty, value); }
        }
        /// <summary>
        /// The text an item shows: its DisplayMember property, or the item itself.
        /// </summary>
        internal string GetDisplayText(object item) {
            // Convert.ToString turns a null value into an empty string, so a null item displays as
            // empty text.
            return Convert.ToString(GetMemberValue(item, DisplayMember));
        }
        /// <summary>
        /// Returns the item itself when the item is null, the member is null or empty, or the
        /// item's type has no such public property; otherwise it returns the property's value.
        /// Example: an item with Name "Oslo" and member "Name" gives "Oslo", while member "Nme"
        /// gives the item, whose ToString then becomes the display text.
        /// </summary>
        internal static object GetMemberValue(object item, string member) {
            if (item == null || string.IsNullOrEmpty(member))
                return item;
            PropertyInfo property = item.GetType().GetRuntimeProperty(member);
            return property != null ? property.GetValue(item) : item;
        }
        /// <summary>
        /// Empty here; ComboBoxEdit overrides it and AutoCompleteEdit keeps this version.
        /// </summary>
        protected virtual void OnItemsSourceChanged() {
        }
    }

    public class ComboBoxEdit : ItemsEditBase {
        /// <summary>
        /// FilteredItems can be written only through this private key, so only UpdateFilteredItems
        /// sets it and outside code sees a read-only property.
        /// </summary>
        static readonly BindablePropertyKey FilteredItemsPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly((ComboBoxEdit t) => t.FilteredItems, null);
        public static readonly BindableProperty FilteredItemsProperty = FilteredItemsPropertyKey.BindableProperty;
        /// <summary>
        /// A new SelectedItem goes to the display text, not to Text, so selecting does not rerun
        /// the filter. A null selection shows an empty string.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindingUtils.Instance.CreateBindableProperty((ComboBoxEdit t) => t.SelectedItem, null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ComboBoxEdit)b).SetDisplayText(((ComboBoxEdit)b).GetDisplayText(n)));
        public static readonly BindableProperty IsFilterEnabledProperty = BindingUtils.Instance.CreateBindableProperty((ComboBoxEdit t) => t.IsFilterEnabled, false,
            propertyChanged: (b, o, n) => ((ComboBoxEdit)b).UpdateFilteredItems());
        public static readonly BindableProperty FilterModeProperty = BindingUtils.Instance.CreateBindableProperty((ComboBoxEdit t) => t.FilterMode, FilterMode.StartsWith,
            propertyChanged: (b, o, n) => ((ComboBoxEdit)b).UpdateFilteredItems());

        public object SelectedItem {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        public bool IsFilterEnabled {
            get { return (bool)GetValue(IsFilterEnabledProperty); }
            set { SetValue(IsFilterEnabledProperty, value); }
        }
        public FilterMode FilterMode {
            get { return (FilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }
        /// <summary>
        /// The items the drop-down list shows: ItemsSource, narrowed to the typed Text while IsFilterEnabled.
        /// </summary>
        public IList FilteredItems {
            get { return (IList)GetValue(FilteredItemsProperty); }
        }
        protected override void OnItemsSourceChanged() {
            UpdateFilteredItems();
        }
        /// <summary>
        /// This override does not call the base, so typed text does not replace the display text;
        /// in a combo box only a SelectedItem change sets it.
        /// </summary>
        protected override void OnTextChanged(string oldText, string newText) {
            UpdateFilteredItems();
        }
        /// <summary>
        /// Rebuilds the list from scratch each time, and a null ItemsSource gives an empty list. No
        /// filter runs while filtering is off or Text is null or empty, and matching ignores case
        /// under the current culture. Example with items Paris, Prague and Lisbon and text "is":
        /// StartsWith keeps none, while Contains keeps Paris and Lisbon.
        /// </summary>
        void UpdateFilteredItems() {
            IEnumerable<object> items = ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>();
            string text = Text;
            if (IsFilterEnabled && !string.IsNullOrEmpty(text))
                items = items.Where(item => {
                    // A null display text counts as empty, so while Text is non-empty such an item
                    // never matches.
                    string itemText = GetDisplayText(item) ?? string.Empty;
                    return FilterMode == FilterMode.Contains ? itemText.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0 : itemText.StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
                });
            // ToList runs the lazy Where once, using the current Text and FilterMode. Each update
            // stores a new list instance, so FilteredItems raises a change every time.
            SetValue(FilteredItemsPropertyKey, items.ToList());
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new ComboBoxEditStyle(this);
        }
    }

    public enum AutoCompleteEditTextChangeReason { UserInput }

    public class AutoCompleteEditTextChangedEventArgs : EventArgs {
        public AutoCompleteEditTextChangedEventArgs(AutoCompleteEditTextChangeReason reason) {
            Reason = reason;
        }
        public AutoCompleteEditTextChangeReason Reason { get; }
    }

    public class AutoCompleteEdit : ItemsEditBase {
        public static readonly BindableProperty NoSuggestionsTextProperty = BindingUtils.Instance.CreateBindableProperty((AutoCompleteEdit t) => t.NoSuggestionsText, null);
        public static readonly BindableProperty WaitIndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty((AutoCompleteEdit t) => t.WaitIndicatorColor, Color.Default);
        public static readonly BindableProperty ItemsSourceProviderProperty = BindingUtils.Instance.CreateBindableProperty((AutoCompleteEdit t) => t.ItemsSourceProvider, null);

        public string NoSuggestionsText {
            get { return (string)GetValue(NoSuggestionsTextProperty); }
            set { SetValue(NoSuggestionsTextProperty, value); }
        }
        public Color WaitIndicatorColor {
            get { return (Color)GetValue(WaitIndicatorColorProperty); }
            set { SetValue(WaitIndicatorColorProperty, value); }
        }
        public AsyncItemsSourceProvider ItemsSourceProvider {
            get { return (AsyncItemsSourceProvider)GetValue(ItemsSourceProviderProperty); }
            set { SetValue(ItemsSourceProviderProperty, value); }
        }
        public event EventHandler<AutoCompleteEditTextChangedEventArgs> TextChanged;

        /// <summary>
        /// The base runs first and copies the text into the display text. Next, TextChanged fires
        /// with UserInput, the enum's only member. Last, the provider is asked for suggestions;
        /// with no provider, nothing is requested.
        /// </summary>
        protected override void OnTextChanged(string oldText, string newText) {
            base.OnTextChanged(oldText, newText);
            TextChanged?.Invoke(this, new AutoCompleteEditTextChangedEventArgs(AutoCompleteEditTextChangeReason.UserInput));
            ItemsSourceProvider?.RequestSuggestions(this, newText);
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new AutoCompleteEditStyle(this);
        }
    }

    public class SuggestionsRequestEventArgs : EventArgs {
        public SuggestionsRequestEventArgs(string text, CancellationToken cancellationToken) {
            Text = text;
            CancellationToken = cancellationToken;
        }
        public string Text { get; }
        public CancellationToken CancellationToken { get; }
        /// <summary>
        /// Set by the handler: computes the suggestions for Text off the calling thread.
        /// </summary>
        public Func<IEnumerable> Request { get; set; }
    }

    /// <summary>
    /// Asks for an AutoCompleteEdit's suggestions once its text is long enough and has not changed for RequestDelay ms.
    /// </summary>
    public class AsyncItemsSourceProvider : BindableObject {
        public static readonly BindableProperty CharacterCountThresholdProperty = BindingUtils.Instance.CreateBindableProperty((AsyncItemsSourceProvider t) => t.CharacterCountThreshold, 1);
        public static readonly BindableProperty RequestDelayProperty = BindingUtils.Instance.CreateBindableProperty((AsyncItemsSourceProvider t) => t.RequestDelay, 300);
        /// <summary>
        /// Cancellation source of the most recent request. Each call cancels it first, so once a
        /// newer call starts, only that newer request can still set ItemsSource.
        /// </summary>
        CancellationTokenSource pendingRequest;

        public int CharacterCountThreshold {
            get { return (int)GetValue(CharacterCountThresholdProperty); }
            set { SetValue(CharacterCountThresholdProperty, value); }
        }
        public int RequestDelay {
            get { return (int)GetValue(RequestDelayProperty); }
            set { SetValue(RequestDelayProperty, value); }
        }
        public event EventHandler<SuggestionsRequestEventArgs> SuggestionsRequested;

        /// <summary>
        /// Trace with RequestDelay 300 and CharacterCountThreshold 1: typing "a" and then "ab" 100
        /// ms later starts request A and then cancels it. A's Task.Delay throws
        /// OperationCanceledException, which is caught, and A ends quietly. Request B waits 300 ms,
        /// raises SuggestionsRequested with "ab" and, if a handler set Request, runs that function.
        /// Text that is null or shorter than the threshold clears ItemsSource at once, after the
        /// cancel.
        /// </summary>
        internal async void RequestSuggestions(AutoCompleteEdit editor, string text) {
            pendingRequest?.Cancel();
            if (text == null || text.Length < CharacterCountThreshold) {
                editor.ItemsSource = null;
                return;
            }
            CancellationTokenSource request = pendingRequest = new CancellationTokenSource();
            try {
                await Task.Delay(RequestDelay, request.Token);
                var args = new SuggestionsRequestEventArgs(text, request.Token);
                SuggestionsRequested?.Invoke(this, args);
                // With no handler or no Request, ItemsSource becomes null. Task.Run with an
                // already cancelled token does not start the function and throws
                // OperationCanceledException, but cancellation does not stop a function that is
                // already running.
                IEnumerable items = args.Request == null ? null : await Task.Run(args.Request, request.Token);
                // Drops a result that arrives after a newer call cancelled this request. When the
                // call came from the UI thread, each await resumes there, so ItemsSource is set on
                // that thread.
                if (!request.IsCancellationRequested)
                    editor.ItemsSource = items;
            } catch (OperationCanceledException) {
            }
        }
    }
}
