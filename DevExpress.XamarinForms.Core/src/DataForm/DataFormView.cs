/*
 * Defines a Xamarin.Forms view that holds a data object, a list of form items and a list of
 * groups, together with the bindable layout and style settings for those items, and runs
 * validation over them. When DataObject or IsAutoGenerationEnabled changes, the view calls
 * GenerateItems on a DataFormDataSource that it owns. Each item in the items collection gets the
 * view set as its DataForm owner. Validate passes every item through pre- and post-validator
 * chains built by factories, then runs the form-level validators. The ValidateProperty and
 * ValidateForm events are raised through internal helpers, and two event-argument classes carry
 * the handlers' verdicts back as ErrorInfo and FormErrorInfo values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Validation;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Type of the CommitMode property, which defaults to LostFocus. No change callback is
    /// attached, so the view itself does nothing when the value changes.
    /// </summary>
    public enum CommitMode { LostFocus, PropertyChanged }
    /// <summary>
    /// Type of ValidationMode, which has the same two members and the same LostFocus default as
    /// CommitMode but is stored as a separate, independent property.
    /// </summary>
    public enum ValidationMode { LostFocus, PropertyChanged }
    /// <summary>
    /// Type of EditorLabelPosition, which defaults to Left.
    /// </summary>
    public enum DataFormLabelPosition { Left, Top }

    /// <summary>
    /// Edits the properties of DataObject: one item per field, generated from the object's properties
    /// (IsAutoGenerationEnabled) or added to Items, and validated through the validator chains.
    /// </summary>
    public class DataFormView : View {
        /// <summary>
        /// Any change of DataObject calls GenerateItems on the view's data source. Bindable
        /// properties run propertyChanged only when the stored value actually changes, so assigning
        /// the same object again does not call it. The default is null.
        /// </summary>
        public static readonly BindableProperty DataObjectProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.DataObject, null,
            propertyChanged: (b, o, n) => ((DataFormView)b).dataSource.GenerateItems());
        /// <summary>
        /// Toggling IsAutoGenerationEnabled also calls GenerateItems, so this flag and DataObject
        /// feed the same step. It starts as true.
        /// </summary>
        public static readonly BindableProperty IsAutoGenerationEnabledProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.IsAutoGenerationEnabled, true,
            propertyChanged: (b, o, n) => ((DataFormView)b).dataSource.GenerateItems());
        /// <summary>
        /// CommitMode and ValidationMode have no change callbacks; this class only stores them.
        /// </summary>
        public static readonly BindableProperty CommitModeProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.CommitMode, CommitMode.LostFocus);
        public static readonly BindableProperty ValidationModeProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.ValidationMode, ValidationMode.LostFocus);
        public static readonly BindableProperty AllowCollapseGroupsProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.AllowCollapseGroups, false);
        public static readonly BindableProperty ContentPaddingProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.ContentPadding, default(Thickness));
        public static readonly BindableProperty EditorHorizontalSpacingProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorHorizontalSpacing, 0d);
        public static readonly BindableProperty GroupHeaderBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.GroupHeaderBackgroundColor, Color.Default);
        public static readonly BindableProperty GroupContentBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.GroupContentBackgroundColor, Color.Default);
        public static readonly BindableProperty GroupHeaderFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.GroupHeaderFontAttributes, FontAttributes.None);
        public static readonly BindableProperty GroupHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.GroupHeaderTextColor, Color.Default);
        public static readonly BindableProperty GroupHeaderFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.GroupHeaderFontFamily, null);
        /// <summary>
        /// GroupHeaderFontSize, EditorLabelFontSize and EditorBottomTextFontSize all default to -1,
        /// below any real size. The FontSizeConverter attribute on their wrappers also lets XAML
        /// give named sizes instead of numbers.
        /// </summary>
        public static readonly BindableProperty GroupHeaderFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.GroupHeaderFontSize, -1d);
        public static readonly BindableProperty GroupHeaderPaddingProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.GroupHeaderPadding, default(Thickness));
        public static readonly BindableProperty IsGroupHeaderVisibleProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.IsGroupHeaderVisible, true);
        public static readonly BindableProperty RowSeparatorColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.RowSeparatorColor, Color.Default);
        public static readonly BindableProperty RowSeparatorThicknessProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.RowSeparatorThickness, 0d);
        public static readonly BindableProperty IsLastRowSeparatorVisibleProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.IsLastRowSeparatorVisible, false);
        /// <summary>
        /// Label and editor widths default to star lengths of 1 and 2. Each is paired with a
        /// minimum of 0 and a maximum of PositiveInfinity, so by default no fixed bound is set.
        /// </summary>
        public static readonly BindableProperty EditorLabelWidthProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelWidth, new DataFormItemLength(1, DataFormItemLengthUnitType.Star));
        public static readonly BindableProperty EditorLabelMinWidthProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelMinWidth, 0d);
        public static readonly BindableProperty EditorLabelMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelMaxWidth, double.PositiveInfinity);
        public static readonly BindableProperty EditorWidthProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorWidth, new DataFormItemLength(2, DataFormItemLengthUnitType.Star));
        public static readonly BindableProperty EditorMinWidthProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorMinWidth, 0d);
        public static readonly BindableProperty EditorMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorMaxWidth, double.PositiveInfinity);
        public static readonly BindableProperty EditorPaddingProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorPadding, default(Thickness));
        public static readonly BindableProperty EditorLabelIndentProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelIndent, 0d);
        public static readonly BindableProperty EditorLabelColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelColor, Color.Default);
        public static readonly BindableProperty EditorLabelFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelFontAttributes, FontAttributes.None);
        public static readonly BindableProperty EditorLabelFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelFontFamily, null);
        public static readonly BindableProperty EditorLabelFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelFontSize, -1d);
        public static readonly BindableProperty EditorBottomTextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorBottomTextFontAttributes, FontAttributes.None);
        public static readonly BindableProperty EditorBottomTextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorBottomTextFontFamily, null);
        public static readonly BindableProperty EditorBottomTextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorBottomTextFontSize, -1d);
        public static readonly BindableProperty EditorHelpTextColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorHelpTextColor, Color.Default);
        public static readonly BindableProperty EditorErrorColorProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorErrorColor, Color.Default);
        public static readonly BindableProperty EditorLabelPositionProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelPosition, DataFormLabelPosition.Left);
        public static readonly BindableProperty IsEditorLabelVisibleProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.IsEditorLabelVisible, true);
        public static readonly BindableProperty ReserveBottomTextLineProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.ReserveBottomTextLine, false);
        public static readonly BindableProperty EditorLabelHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((DataFormView t) => t.EditorLabelHorizontalAlignment, TextAlignment.Start);
        /// <summary>
        /// Created once in the constructor and never replaced. The DataObject and
        /// IsAutoGenerationEnabled callbacks reach it through the bindable instance they receive.
        /// </summary>
        readonly DataFormDataSource dataSource;

        /// <summary>
        /// Creates both collections before the data source, so they already exist when
        /// DataFormDataSource receives this view.
        /// </summary>
        public DataFormView() {
            ItemsInternal = new DataFormItemsCollection();
            GroupsInternal = new DataFormGroupsCollection();
            // On any change to the items collection, DataForm is set to this view again on every
            // item still in it, not only on the added ones. An added item is therefore owned by
            // the view at once. Example: adding a third item reassigns DataForm on all three.
            ItemsInternal.CollectionChanged += (s, e) => {
                foreach (DataFormItem item in ItemsInternal)
                    item.DataForm = this;
            };
            dataSource = new DataFormDataSource(this);
        }

        /// <summary>
        /// May be any object or null. The validators reach it through 'as' casts, so an object that
        /// implements neither IDataErrorInfo nor INotifyDataErrorInfo simply passes those two
        /// checks.
        /// </summary>
        public object DataObject {
            get { return GetValue(DataObjectProperty); }
            set { SetValue(DataObjectProperty, value); }
        }
        public bool IsAutoGenerationEnabled {
            get { return (bool)GetValue(IsAutoGenerationEnabledProperty); }
            set { SetValue(IsAutoGenerationEnabledProperty, value); }
        }
        public CommitMode CommitMode {
            get { return (CommitMode)GetValue(CommitModeProperty); }
            set { SetValue(CommitModeProperty, value); }
        }
        public ValidationMode ValidationMode {
            get { return (ValidationMode)GetValue(ValidationModeProperty); }
            set { SetValue(ValidationModeProperty, value); }
        }
        public bool AllowCollapseGroups {
            get { return (bool)GetValue(AllowCollapseGroupsProperty); }
            set { SetValue(AllowCollapseGroupsProperty, value); }
        }
        public Thickness ContentPadding {
            get { return (Thickness)GetValue(ContentPaddingProperty); }
            set { SetValue(ContentPaddingProperty, value); }
        }
        public double EditorHorizontalSpacing {
            get { return (double)GetValue(EditorHorizontalSpacingProperty); }
            set { SetValue(EditorHorizontalSpacingProperty, value); }
        }
        public Color GroupHeaderBackgroundColor {
            get { return (Color)GetValue(GroupHeaderBackgroundColorProperty); }
            set { SetValue(GroupHeaderBackgroundColorProperty, value); }
        }
        public Color GroupContentBackgroundColor {
            get { return (Color)GetValue(GroupContentBackgroundColorProperty); }
            set { SetValue(GroupContentBackgroundColorProperty, value); }
        }
        public FontAttributes GroupHeaderFontAttributes {
            get { return (FontAttributes)GetValue(GroupHeaderFontAttributesProperty); }
            set { SetValue(GroupHeaderFontAttributesProperty, value); }
        }
        public Color GroupHeaderTextColor {
            get { return (Color)GetValue(GroupHeaderTextColorProperty); }
            set { SetValue(GroupHeaderTextColorProperty, value); }
        }
        public string GroupHeaderFontFamily {
            get { return (string)GetValue(GroupHeaderFontFamilyProperty); }
            set { SetValue(GroupHeaderFontFamilyProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double GroupHeaderFontSize {
            get { return (double)GetValue(GroupHeaderFontSizeProperty); }
            set { SetValue(GroupHeaderFontSizeProperty, value); }
        }
        public Thickness GroupHeaderPadding {
            get { return (Thickness)GetValue(GroupHeaderPaddingProperty); }
            set { SetValue(GroupHeaderPaddingProperty, value); }
        }
        public bool IsGroupHeaderVisible {
            get { return (bool)GetValue(IsGroupHeaderVisibleProperty); }
            set { SetValue(IsGroupHeaderVisibleProperty, value); }
        }
        public Color RowSeparatorColor {
            get { return (Color)GetValue(RowSeparatorColorProperty); }
            set { SetValue(RowSeparatorColorProperty, value); }
        }
        public double RowSeparatorThickness {
            get { return (double)GetValue(RowSeparatorThicknessProperty); }
            set { SetValue(RowSeparatorThicknessProperty, value); }
        }
        public bool IsLastRowSeparatorVisible {
            get { return (bool)GetValue(IsLastRowSeparatorVisibleProperty); }
            set { SetValue(IsLastRowSeparatorVisibleProperty, value); }
        }
        public DataFormItemLength EditorLabelWidth {
            get { return (DataFormItemLength)GetValue(EditorLabelWidthProperty); }
            set { SetValue(EditorLabelWidthProperty, value); }
        }
        public double EditorLabelMinWidth {
            get { return (double)GetValue(EditorLabelMinWidthProperty); }
            set { SetValue(EditorLabelMinWidthProperty, value); }
        }
        public double EditorLabelMaxWidth {
            get { return (double)GetValue(EditorLabelMaxWidthProperty); }
            set { SetValue(EditorLabelMaxWidthProperty, value); }
        }
        public DataFormItemLength EditorWidth {
            get { return (DataFormItemLength)GetValue(EditorWidthProperty); }
            set { SetValue(EditorWidthProperty, value); }
        }
        public double EditorMinWidth {
            get { return (double)GetValue(EditorMinWidthProperty); }
            set { SetValue(EditorMinWidthProperty, value); }
        }
        public double EditorMaxWidth {
            get { return (double)GetValue(EditorMaxWidthProperty); }
            set { SetValue(EditorMaxWidthProperty, value); }
        }
        public Thickness EditorPadding {
            get { return (Thickness)GetValue(EditorPaddingProperty); }
            set { SetValue(EditorPaddingProperty, value); }
        }
        public double EditorLabelIndent {
            get { return (double)GetValue(EditorLabelIndentProperty); }
            set { SetValue(EditorLabelIndentProperty, value); }
        }
        public Color EditorLabelColor {
            get { return (Color)GetValue(EditorLabelColorProperty); }
            set { SetValue(EditorLabelColorProperty, value); }
        }
        public FontAttributes EditorLabelFontAttributes {
            get { return (FontAttributes)GetValue(EditorLabelFontAttributesProperty); }
            set { SetValue(EditorLabelFontAttributesProperty, value); }
        }
        public string EditorLabelFontFamily {
            get { return (string)GetValue(EditorLabelFontFamilyProperty); }
            set { SetValue(EditorLabelFontFamilyProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double EditorLabelFontSize {
            get { return (double)GetValue(EditorLabelFontSizeProperty); }
            set { SetValue(EditorLabelFontSizeProperty, value); }
        }
        public FontAttributes EditorBottomTextFontAttributes {
            get { return (FontAttributes)GetValue(EditorBottomTextFontAttributesProperty); }
            set { SetValue(EditorBottomTextFontAttributesProperty, value); }
        }
        public string EditorBottomTextFontFamily {
            get { return (string)GetValue(EditorBottomTextFontFamilyProperty); }
            set { SetValue(EditorBottomTextFontFamilyProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double EditorBottomTextFontSize {
            get { return (double)GetValue(EditorBottomTextFontSizeProperty); }
            set { SetValue(EditorBottomTextFontSizeProperty, value); }
        }
        public Color EditorHelpTextColor {
            get { return (Color)GetValue(EditorHelpTextColorProperty); }
            set { SetValue(EditorHelpTextColorProperty, value); }
        }
        public Color EditorErrorColor {
            get { return (Color)GetValue(EditorErrorColorProperty); }
            set { SetValue(EditorErrorColorProperty, value); }
        }
        public DataFormLabelPosition EditorLabelPosition {
            get { return (DataFormLabelPosition)GetValue(EditorLabelPositionProperty); }
            set { SetValue(EditorLabelPositionProperty, value); }
        }
        public bool IsEditorLabelVisible {
            get { return (bool)GetValue(IsEditorLabelVisibleProperty); }
            set { SetValue(IsEditorLabelVisibleProperty, value); }
        }
        public bool ReserveBottomTextLine {
            get { return (bool)GetValue(ReserveBottomTextLineProperty); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }
        public TextAlignment EditorLabelHorizontalAlignment {
            get { return (TextAlignment)GetValue(EditorLabelHorizontalAlignmentProperty); }
            set { SetValue(EditorLabelHorizontalAlignmentProperty, value); }
        }
        /// <summary>
        /// Items and Groups return the internal collections typed as ObservableCollection, so edits
        /// made through Items also trigger the ownership handler set up in the constructor.
        /// </summary>
        public ObservableCollection<DataFormItem> Items { get { return ItemsInternal; } }
        public ObservableCollection<DataFormGroup> Groups { get { return GroupsInternal; } }
        internal DataFormItemsCollection ItemsInternal { get; }
        internal DataFormGroupsCollection GroupsInternal { get; }

        /// <summary>
        /// Raised from RaiseValidateProperty during item validation. A handler reports a problem by
        /// setting HasError and ErrorText on the arguments.
        /// </summary>
        public event EventHandler<DataFormPropertyValidationEventArgs> ValidateProperty;
        /// <summary>
        /// Raised from RaiseValidateForm with the current DataObject. A handler reports problems
        /// through HasErrors and the Errors dictionary.
        /// </summary>
        public event EventHandler<DataFormValidationEventArgs> ValidateForm;

        /// <summary>
        /// Checks each item's current value (data annotations, the ValidateProperty event, IDataErrorInfo,
        /// INotifyDataErrorInfo), then the whole form (the ValidateForm event). True when nothing has an error.
        /// </summary>
        public bool Validate() {
            // hasErrors collects item failures. '|=' on bool does not short-circuit, so every item
            // in Items is validated even after one has failed.
            bool hasErrors = false;
            // Each item is checked against its current value, taken from GetValue.
            foreach (DataFormItem item in Items)
                hasErrors |= ValidateItem(item, item.GetValue()).HasError;
            // The form validators sit on the left of '&&', so they run whatever the items
            // returned. Example: with 3 items where the second fails, hasErrors becomes true, the
            // third item is still checked, the form check still runs, and the result is false.
            // With no items, the result depends only on the form check.
            return !DataFormValidatorFactory.CreateValidators().Validate(this).HasErrors && !hasErrors;
        }
        /// <summary>
        /// Checks one item's value as Validate does: the pre-validators, then, when they pass, the post-validators.
        /// </summary>
        internal ErrorInfo ValidateItem(DataFormItem item, object value) {
            // Pre-validators run first. A failure there is returned as it is, and in that branch
            // the post-validators are neither created nor run for this value.
            ErrorInfo result = DataFormPropertyValidatorFactory.CreatePreValidators().ProceedValidation(this, item, value);
            return result.HasError ? result : DataFormPropertyValidatorFactory.CreatePostValidators().ProceedValidation(this, item, value);
        }
        /// <summary>
        /// Wraps the ValidateProperty event. The arguments carry the property name, the value being
        /// checked and the current value.
        /// </summary>
        internal ErrorInfo RaiseValidateProperty(string propertyName, object newValue, object currentValue) {
            var args = new DataFormPropertyValidationEventArgs(propertyName, newValue, currentValue);
            // With no handlers, args keep HasError false and the result is Valid. All handlers
            // share one args object, so the last handler to set HasError or ErrorText decides the
            // outcome.
            ValidateProperty?.Invoke(this, args);
            // ErrorText is read only when HasError is true. A handler that fills ErrorText but
            // leaves HasError false reports nothing.
            return args.HasError ? ErrorInfo.Error(args.ErrorText) : ErrorInfo.Valid();
        }
        internal FormErrorInfo RaiseValidateForm() {
            // The event carries the DataObject itself, so handlers can inspect the whole object.
            var args = new DataFormValidationEventArgs(DataObject);
            ValidateForm?.Invoke(this, args);
            // Only HasErrors decides the outcome. Entries added to Errors while HasErrors stays
            // false are ignored; when HasErrors is true, the whole dictionary is passed to
            // FormErrorInfo.WithErrors.
            return args.HasErrors ? FormErrorInfo.WithErrors(args.Errors) : FormErrorInfo.Valid();
        }
    }

    /// <summary>
    /// Arguments of ValidateProperty: three read-only inputs set at construction and two outputs
    /// that a handler may set.
    /// </summary>
    public class DataFormPropertyValidationEventArgs : EventArgs {
        public DataFormPropertyValidationEventArgs(string propertyName, object newValue, object currentValue) {
            PropertyName = propertyName;
            NewValue = newValue;
            CurrentValue = currentValue;
        }
        public string PropertyName { get; }
        public object NewValue { get; }
        public object CurrentValue { get; }
        /// <summary>
        /// Output that stays false unless a handler sets it.
        /// </summary>
        public bool HasError { get; set; }
        public string ErrorText { get; set; }
    }

    /// <summary>
    /// Arguments of ValidateForm.
    /// </summary>
    public class DataFormValidationEventArgs : EventArgs {
        public DataFormValidationEventArgs(object dataObject) {
            DataObject = dataObject;
        }
        public object DataObject { get; }
        public bool HasErrors { get; set; }
        /// <summary>
        /// Get-only and created together with the arguments, so handlers add entries to this
        /// dictionary rather than replace it. It starts empty.
        /// </summary>
        public Dictionary<string, string> Errors { get; } = new Dictionary<string, string>();
    }
}
