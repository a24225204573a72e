/*
 * Builds the data form items for check-box, combo-box, date, masked, multi-line and numeric
 * fields, each tied to an editor control from the Editors namespace. An item is created either
 * directly or from its editor attribute, whose constructor copies only the properties the
 * attribute reports as set. CreateEditor supplies the control, and RegisterMapper ties each mapped
 * bindable item property to an editor property through a PropertyMapper; the plain CLR properties
 * are not mapped there. The combo-box item also translates between field values and positions in
 * its ItemsSource to produce display text.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Boolean field edited by a CheckEdit. Only AllowIndeterminateInput goes through the mapper;
    /// EditorHorizontalAlignment, which defaults to Start, is returned from GetEditorAlignment
    /// instead.
    /// </summary>
    public class DataFormCheckBoxItem : DataFormItem {
        public static readonly BindableProperty AllowIndeterminateInputProperty = BindableRegistrar<DataFormCheckBoxItem>.Register(it => it.AllowIndeterminateInput).AsProperty();
        public static readonly BindableProperty EditorHorizontalAlignmentProperty = BindableRegistrar<DataFormCheckBoxItem>.Register(it => it.EditorHorizontalAlignment).WithDefaultValue(LayoutAlignment.Start).AsProperty();

        public bool AllowIndeterminateInput {
            get { return (bool)GetValue(AllowIndeterminateInputProperty); }
            set { SetValue(AllowIndeterminateInputProperty, value); }
        }
        public LayoutAlignment EditorHorizontalAlignment {
            get { return (LayoutAlignment)GetValue(EditorHorizontalAlignmentProperty); }
            set { SetValue(EditorHorizontalAlignmentProperty, value); }
        }
        internal override EditorType EditorType { get { return EditorType.Checkbox; } }

        public DataFormCheckBoxItem() {
        }
        /// <summary>
        /// Each IsSet check uses nameof on the item's property, and that name must equal the
        /// attribute's property name for the copy to happen. Renaming only one side stops the copy
        /// without any error.
        /// </summary>
        internal DataFormCheckBoxItem(DataFormCheckBoxEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(AllowIndeterminateInput)))
                AllowIndeterminateInput = editorAttribute.AllowIndeterminateInput;
            if (editorAttribute.IsSet(nameof(EditorHorizontalAlignment)))
                EditorHorizontalAlignment = editorAttribute.EditorHorizontalAlignment;
        }
        /// <summary>
        /// The type differs by item: bool here, object for the combo box, DateTime for dates and
        /// decimal for numbers.
        /// </summary>
        internal override Type GetDefaultPropertyType() {
            return typeof(bool);
        }
        internal override LayoutAlignment GetEditorAlignment() {
            return EditorHorizontalAlignment;
        }
        private protected sealed override VisualElement CreateEditor() {
            return new CheckEdit();
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            // The cast means the editor passed in must be the CheckEdit from CreateEditor; any
            // other control type throws InvalidCastException. The other RegisterMapper overrides
            // cast the same way.
            var mapper = PropertyMapper.Create<DataFormCheckBoxItem, CheckEdit>(this, (CheckEdit)editor);
            mapper.RegisterMapping<bool>(AllowIndeterminateInputProperty, (e, v) => e.AllowIndeterminateInput = v);
            return mapper;
        }
    }

    /// <summary>
    /// Field chosen from ItemsSource with a ComboBoxEdit: ValueMember selects what is stored in the
    /// field and DisplayMember selects what is shown. FilterComparisonType is a plain property
    /// defaulting to CurrentCultureIgnoreCase and is not mapped to the editor.
    /// </summary>
    public class DataFormComboBoxItem : DataFormTextItemBase {
        public static readonly BindableProperty ItemsSourceProperty = BindableRegistrar<DataFormComboBoxItem>.Register(it => it.ItemsSource).AsProperty();
        public static readonly BindableProperty DisplayMemberProperty = BindableRegistrar<DataFormComboBoxItem>.Register(it => it.DisplayMember).AsProperty();
        public static readonly BindableProperty ValueMemberProperty = BindableRegistrar<DataFormComboBoxItem>.Register(it => it.ValueMember).AsProperty();
        public static readonly BindableProperty IsFilterEnabledProperty = BindableRegistrar<DataFormComboBoxItem>.Register(it => it.IsFilterEnabled).AsProperty();
        public static readonly BindableProperty FilterModeProperty = BindableRegistrar<DataFormComboBoxItem>.Register(it => it.FilterMode).AsProperty();

        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public string DisplayMember {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }
        public string ValueMember {
            get { return (string)GetValue(ValueMemberProperty); }
            set { SetValue(ValueMemberProperty, value); }
        }
        public bool IsFilterEnabled {
            get { return (bool)GetValue(IsFilterEnabledProperty); }
            set { SetValue(IsFilterEnabledProperty, value); }
        }
        public FilterMode FilterMode {
            get { return (FilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }
        public StringComparison FilterComparisonType { get; set; } = StringComparison.CurrentCultureIgnoreCase;
        internal override EditorType EditorType { get { return EditorType.Picker; } }

        public DataFormComboBoxItem() {
        }
        internal DataFormComboBoxItem(DataFormComboBoxEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(DisplayMember)))
                DisplayMember = editorAttribute.DisplayMember;
            if (editorAttribute.IsSet(nameof(ValueMember)))
                ValueMember = editorAttribute.ValueMember;
            if (editorAttribute.IsSet(nameof(IsFilterEnabled)))
                IsFilterEnabled = editorAttribute.IsFilterEnabled;
            if (editorAttribute.IsSet(nameof(FilterMode)))
                FilterMode = editorAttribute.FilterMode;
            if (editorAttribute.IsSet(nameof(FilterComparisonType)))
                FilterComparisonType = editorAttribute.FilterComparisonType;
        }
        /// <summary>
        /// The field value that the item at index stands for (its ValueMember, or the item itself).
        /// </summary>
        internal object GetValueByIndex(int index) {
            // A null ItemsSource or an index past its end yields a null item, which is still
            // handed to GetMemberValue with ValueMember.
            object item = ItemsSource?.Cast<object>().ElementAtOrDefault(index);
            return ItemsEditBase.GetMemberValue(item, ValueMember);
        }
        /// <summary>
        /// Linear scan that compares each item's ValueMember value to the value with object.Equals,
        /// so boxed numbers match by value but an int 7 does not match a long 7. The first match
        /// wins, and -1 means no match or no ItemsSource. Example: items whose values are 5, 7 and
        /// 9, searched for 7, give index 1.
        /// </summary>
        internal int GetIndexByValue(object value) {
            int index = 0;
            foreach (object item in ItemsSource ?? Enumerable.Empty<object>()) {
                if (Equals(ItemsEditBase.GetMemberValue(item, ValueMember), value))
                    return index;
                index++;
            }
            return -1;
        }
        internal override Type GetDefaultPropertyType() {
            return typeof(object);
        }
        public override string GetDisplayText(object value) {
            // With values 5, 7 and 9 and a field value of 7, index 1 is found and that item's
            // DisplayMember value is formatted. A value with no match is formatted as it is.
            // ElementAt walks ItemsSource a second time, so the source must give the same order on
            // both passes.
            int index = GetIndexByValue(value);
            return index < 0 ? base.GetDisplayText(value) : base.GetDisplayText(ItemsEditBase.GetMemberValue(ItemsSource.Cast<object>().ElementAt(index), DisplayMember));
        }
        private protected sealed override VisualElement CreateEditor() {
            return new ComboBoxEdit();
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            var mapper = PropertyMapper.Create<DataFormComboBoxItem, ComboBoxEdit>(this, (ComboBoxEdit)editor);
            mapper.RegisterMapping<IEnumerable>(ItemsSourceProperty, (e, v) => e.ItemsSource = v);
            mapper.RegisterMapping<string>(DisplayMemberProperty, (e, v) => e.DisplayMember = v);
            mapper.RegisterMapping<string>(ValueMemberProperty, (e, v) => e.ValueMember = v);
            mapper.RegisterMapping<bool>(IsFilterEnabledProperty, (e, v) => e.IsFilterEnabled = v);
            mapper.RegisterMapping<FilterMode>(FilterModeProperty, (e, v) => e.FilterMode = v);
            // The inherited placeholder is mapped to PlaceholderText; FilterComparisonType has no
            // mapping.
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            return mapper;
        }
    }

    /// <summary>
    /// Date field edited by a DateEdit. MinDate, MaxDate and AutofillContentType are plain
    /// properties that default to the full DateTime range, and none of them is mapped; only the
    /// placeholder goes through the mapper.
    /// </summary>
    public class DataFormDateItem : DataFormTextItemBase {
        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;
        public DateAutofillContentType AutofillContentType { get; set; }
        internal override EditorType EditorType { get { return EditorType.Date; } }

        public DataFormDateItem() {
        }
        internal DataFormDateItem(DataFormDateEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(DisplayFormat)))
                DisplayFormat = editorAttribute.DisplayFormat;
            // Copies the attribute's parsed MinDateValue and MaxDateValue, not its strings.
            if (editorAttribute.IsSet(nameof(MinDate)))
                MinDate = editorAttribute.MinDateValue;
            if (editorAttribute.IsSet(nameof(MaxDate)))
                MaxDate = editorAttribute.MaxDateValue;
            if (editorAttribute.IsSet(nameof(AutofillContentType)))
                AutofillContentType = editorAttribute.AutofillContentType;
        }
        /// <summary>
        /// The standard .NET short-date format string, supplied as this item's default format.
        /// </summary>
        protected override string DefaultDisplayFormat { get { return "d"; } }
        internal override Type GetDefaultPropertyType() {
            return typeof(DateTime);
        }
        /// <summary>
        /// Expects the DateEdit that CreateEditor made and writes the format directly to it.
        /// </summary>
        protected override void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
            (editor as DateEdit).DisplayFormat = displayFormat;
        }
        private protected sealed override VisualElement CreateEditor() {
            return new DateEdit();
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            var mapper = PropertyMapper.Create<DataFormDateItem, DateEdit>(this, (DateEdit)editor);
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            return mapper;
        }
    }

    /// <summary>
    /// Masked text field on a TextEdit, with prefix and suffix from its base. Mask, the affixes,
    /// placeholder and keyboard are mapped. MaskPlaceholderChar and AutofillContentType are plain
    /// properties that RegisterMapper leaves out.
    /// </summary>
    public class DataFormMaskedItem : DataFormTextItemWithAffixBase {
        public static readonly BindableProperty MaskProperty = BindableRegistrar<DataFormMaskedItem>.Register(it => it.Mask).AsProperty();

        public string Mask {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
        public char MaskPlaceholderChar { get; set; }
        public AutofillContentType AutofillContentType { get; set; }
        internal override EditorType EditorType { get { return EditorType.Mask; } }

        public DataFormMaskedItem() {
        }
        internal DataFormMaskedItem(DataFormMaskedEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(DisplayFormat)))
                DisplayFormat = editorAttribute.DisplayFormat;
            if (editorAttribute.IsSet(nameof(Mask)))
                Mask = editorAttribute.Mask;
            if (editorAttribute.IsSet(nameof(MaskPlaceholderChar)))
                MaskPlaceholderChar = editorAttribute.MaskPlaceholderChar;
            if (editorAttribute.IsSet(nameof(AutofillContentType)))
                AutofillContentType = editorAttribute.AutofillContentType;
        }
        /// <summary>
        /// Casts to TextEdit, the same control type RegisterMapper expects.
        /// </summary>
        protected override void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
            (editor as TextEdit).DisplayFormat = displayFormat;
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            var mapper = PropertyMapper.Create<DataFormMaskedItem, TextEdit>(this, (TextEdit)editor);
            mapper.RegisterMapping<string>(MaskProperty, (e, v) => e.Mask = v);
            mapper.RegisterMapping<string>(PrefixProperty, (e, v) => e.Prefix = v);
            mapper.RegisterMapping<string>(SuffixProperty, (e, v) => e.Suffix = v);
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            mapper.RegisterMapping<Keyboard>(KeyboardProperty, (e, v) => e.Keyboard = v);
            return mapper;
        }
    }

    /// <summary>
    /// Multi-line text on a MultilineEdit. The line counts are bindable, default to 1 and
    /// int.MaxValue, and are mapped. IsReadOnly is plain and is applied in CustomizeEditor instead
    /// of through the mapper.
    /// </summary>
    public class DataFormMultilineItem : DataFormTextItemBase {
        public static readonly BindableProperty MinLineCountProperty = BindableRegistrar<DataFormMultilineItem>.Register(it => it.MinLineCount).WithDefaultValue(1).AsProperty();
        public static readonly BindableProperty MaxLineCountProperty = BindableRegistrar<DataFormMultilineItem>.Register(it => it.MaxLineCount).WithDefaultValue(int.MaxValue).AsProperty();

        public int MinLineCount {
            get { return (int)GetValue(MinLineCountProperty); }
            set { SetValue(MinLineCountProperty, value); }
        }
        public int MaxLineCount {
            get { return (int)GetValue(MaxLineCountProperty); }
            set { SetValue(MaxLineCountProperty, value); }
        }
        public bool IsReadOnly { get; set; }
        public AutofillContentType AutofillContentType { get; set; }
        internal override EditorType EditorType { get { return EditorType.MultilineText; } }

        public DataFormMultilineItem() {
        }
        internal DataFormMultilineItem(DataFormMultilineEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(MinLineCount)))
                MinLineCount = editorAttribute.MinLineCount;
            if (editorAttribute.IsSet(nameof(MaxLineCount)))
                MaxLineCount = editorAttribute.MaxLineCount;
            if (editorAttribute.IsSet(nameof(IsReadOnly)))
                IsReadOnly = editorAttribute.IsReadOnly;
            if (editorAttribute.IsSet(nameof(AutofillContentType)))
                AutofillContentType = editorAttribute.AutofillContentType;
        }
        private protected sealed override VisualElement CreateEditor() {
            return new MultilineEdit();
        }
        internal override void CustomizeEditor(VisualElement editor) {
            base.CustomizeEditor(editor);
            // This runs after the base customization, so a read-only item ends with a disabled
            // editor whatever the base set. The mapper does not track IsReadOnly, so a later
            // change shows only when CustomizeEditor runs again.
            editor.IsEnabled = !IsReadOnly;
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            var mapper = PropertyMapper.Create<DataFormMultilineItem, MultilineEdit>(this, (MultilineEdit)editor);
            mapper.RegisterMapping<int>(MinLineCountProperty, (e, v) => e.MinLineCount = v);
            mapper.RegisterMapping<int>(MaxLineCountProperty, (e, v) => e.MaxLineCount = v);
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            return mapper;
        }
    }

    /// <summary>
    /// Decimal field on a NumericEdit. The defaults are step 1, bounds decimal.MinValue to
    /// decimal.MaxValue and a visible up/down icon. MaxDecimalDigitCount and AllowNullValue are
    /// plain properties outside the mapper.
    /// </summary>
    public class DataFormNumericItem : DataFormTextItemWithAffixBase {
        public static readonly BindableProperty AllowLoopingProperty = BindableRegistrar<DataFormNumericItem>.Register(it => it.AllowLooping).AsProperty();
        public static readonly BindableProperty StepValueProperty = BindableRegistrar<DataFormNumericItem>.Register(it => it.StepValue).WithDefaultValue(1m).AsProperty();
        public static readonly BindableProperty MinValueProperty = BindableRegistrar<DataFormNumericItem>.Register(it => it.MinValue).WithDefaultValue(decimal.MinValue).AsProperty();
        public static readonly BindableProperty MaxValueProperty = BindableRegistrar<DataFormNumericItem>.Register(it => it.MaxValue).WithDefaultValue(decimal.MaxValue).AsProperty();
        public static readonly BindableProperty SelectValueOnFocusProperty = BindableRegistrar<DataFormNumericItem>.Register(it => it.SelectValueOnFocus).AsProperty();
        public static readonly BindableProperty UpDownIconAlignmentProperty = BindableRegistrar<DataFormNumericItem>.Register(it => it.UpDownIconAlignment).AsProperty();
        public static readonly BindableProperty IsUpDownIconVisibleProperty = BindableRegistrar<DataFormNumericItem>.Register(it => it.IsUpDownIconVisible).WithDefaultValue(true).AsProperty();

        public bool AllowLooping {
            get { return (bool)GetValue(AllowLoopingProperty); }
            set { SetValue(AllowLoopingProperty, value); }
        }
        public decimal StepValue {
            get { return (decimal)GetValue(StepValueProperty); }
            set { SetValue(StepValueProperty, value); }
        }
        public decimal MinValue {
            get { return (decimal)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }
        public decimal MaxValue {
            get { return (decimal)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
        public bool SelectValueOnFocus {
            get { return (bool)GetValue(SelectValueOnFocusProperty); }
            set { SetValue(SelectValueOnFocusProperty, value); }
        }
        public UpDownIconAlignment UpDownIconAlignment {
            get { return (UpDownIconAlignment)GetValue(UpDownIconAlignmentProperty); }
            set { SetValue(UpDownIconAlignmentProperty, value); }
        }
        public bool IsUpDownIconVisible {
            get { return (bool)GetValue(IsUpDownIconVisibleProperty); }
            set { SetValue(IsUpDownIconVisibleProperty, value); }
        }
        public int MaxDecimalDigitCount { get; set; }
        public bool AllowNullValue { get; set; }
        internal override EditorType EditorType { get { return EditorType.Numeric; } }

        public DataFormNumericItem() {
        }
        internal DataFormNumericItem(DataFormNumericEditorAttribute editorAttribute)
            : base(editorAttribute) {
            // DisplayFormat comes from the text base and the rest are this item's own. Unset
            // attribute values leave the defaults in place: an attribute that gives only MaxValue
            // 100 yields MinValue decimal.MinValue and StepValue 1.
            if (editorAttribute.IsSet(nameof(DisplayFormat)))
                DisplayFormat = editorAttribute.DisplayFormat;
            if (editorAttribute.IsSet(nameof(AllowLooping)))
                AllowLooping = editorAttribute.AllowLooping;
            if (editorAttribute.IsSet(nameof(StepValue)))
                StepValue = editorAttribute.StepValue;
            if (editorAttribute.IsSet(nameof(MinValue)))
                MinValue = editorAttribute.MinValue;
            if (editorAttribute.IsSet(nameof(MaxValue)))
                MaxValue = editorAttribute.MaxValue;
            if (editorAttribute.IsSet(nameof(SelectValueOnFocus)))
                SelectValueOnFocus = editorAttribute.SelectValueOnFocus;
            if (editorAttribute.IsSet(nameof(UpDownIconAlignment)))
                UpDownIconAlignment = editorAttribute.UpDownIconAlignment;
            if (editorAttribute.IsSet(nameof(IsUpDownIconVisible)))
                IsUpDownIconVisible = editorAttribute.IsUpDownIconVisible;
            if (editorAttribute.IsSet(nameof(MaxDecimalDigitCount)))
                MaxDecimalDigitCount = editorAttribute.MaxDecimalDigitCount;
            if (editorAttribute.IsSet(nameof(AllowNullValue)))
                AllowNullValue = editorAttribute.AllowNullValue;
        }
        internal override Type GetDefaultPropertyType() {
            return typeof(decimal);
        }
        /// <summary>
        /// Same pattern as the date item, aimed at the NumericEdit from CreateEditor.
        /// </summary>
        protected override void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
            (editor as NumericEdit).DisplayFormat = displayFormat;
        }
        private protected sealed override VisualElement CreateEditor() {
            return new NumericEdit();
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            // Maps all seven bindable properties declared on this item plus the inherited
            // placeholder; prefix and suffix are not mapped here.
            var mapper = PropertyMapper.Create<DataFormNumericItem, NumericEdit>(this, (NumericEdit)editor);
            mapper.RegisterMapping<bool>(AllowLoopingProperty, (e, v) => e.AllowLooping = v);
            mapper.RegisterMapping<decimal>(StepValueProperty, (e, v) => e.StepValue = v);
            mapper.RegisterMapping<decimal>(MinValueProperty, (e, v) => e.MinValue = v);
            mapper.RegisterMapping<decimal>(MaxValueProperty, (e, v) => e.MaxValue = v);
            mapper.RegisterMapping<bool>(SelectValueOnFocusProperty, (e, v) => e.SelectValueOnFocus = v);
            mapper.RegisterMapping<UpDownIconAlignment>(UpDownIconAlignmentProperty, (e, v) => e.UpDownIconAlignment = v);
            mapper.RegisterMapping<bool>(IsUpDownIconVisibleProperty, (e, v) => e.IsUpDownIconVisible = v);
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            return mapper;
        }
    }
}
