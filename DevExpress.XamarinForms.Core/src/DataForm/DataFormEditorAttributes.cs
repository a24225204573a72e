/*
 * Collects per-editor settings for data form fields in attribute form and turns each attribute
 * into the matching DataForm…Item through CreateItem. Public setters store the value and report
 * the property's name through OnPropertySet, and the item constructors guard each copy with IsSet
 * on that same name, so a setting never assigned here leaves the item's own default in place.
 * Text-like attributes share placeholder, in-place label and keyboard settings through
 * DataFormTextEditorAttributeBase, and prefix and suffix through
 * DataFormTextEditorWithAffixAttributeBase. Dates and keyboards arrive as strings and are
 * converted in their setters; colors are converted when read.
 */
using System;
using System.Globalization;
using DevExpress.XamarinForms.Editors;
namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Check-box settings. A DataFormCheckBoxItem built from this copies AllowIndeterminateInput
    /// and EditorHorizontalAlignment only if they were assigned here; otherwise the item keeps
    /// false and LayoutAlignment.Start.
    /// </summary>
    public class DataFormCheckBoxEditorAttribute : Internal.EditorDataTypeAttribute {
        bool allowIndeterminateInput;
        Xamarin.Forms.LayoutAlignment editorHorizontalAlignment;

        public DataFormCheckBoxEditorAttribute()
            : base(EditorType.Checkbox) {
        }
        public bool AllowIndeterminateInput { get { return allowIndeterminateInput; } set { allowIndeterminateInput = value; OnPropertySet(nameof( AllowIndeterminateInput)); } }
        /// <summary>
        /// The setter is internal but reports the name the same way as the public settings, so an
        /// alignment set from inside this assembly still reaches the item.
        /// </summary>
        internal Xamarin.Forms.LayoutAlignment EditorHorizontalAlignment { get { return editorHorizontalAlignment; } set { editorHorizontalAlignment = value; OnPropertySet(nameof( EditorHorizontalAlignment)); } }
        internal override DataFormItem CreateItem() {
            return new DataFormCheckBoxItem(this);
        }
    }

    /// <summary>
    /// Picker settings: the member paths used for display and for the stored value, plus filtering.
    /// The item copies FilterComparisonType only when it was assigned, so an untouched attribute
    /// leaves the item at CurrentCultureIgnoreCase rather than this field's zero value,
    /// CurrentCulture.
    /// </summary>
    public class DataFormComboBoxEditorAttribute : DataFormTextEditorAttributeBase {
        string displayMember;
        string valueMember;
        bool isFilterEnabled;
        FilterMode filterMode;
        StringComparison filterComparisonType;

        public DataFormComboBoxEditorAttribute()
            : base(EditorType.Picker) {
        }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertySet(nameof( DisplayMember)); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertySet(nameof( ValueMember)); } }
        public bool IsFilterEnabled { get { return isFilterEnabled; } set { isFilterEnabled = value; OnPropertySet(nameof( IsFilterEnabled)); } }
        public FilterMode FilterMode { get { return filterMode; } set { filterMode = value; OnPropertySet(nameof( FilterMode)); } }
        public StringComparison FilterComparisonType { get { return filterComparisonType; } set { filterComparisonType = value; OnPropertySet(nameof( FilterComparisonType)); } }

        internal override DataFormItem CreateItem() {
            return new DataFormComboBoxItem(this);
        }
    }

    /// <summary>
    /// Date settings. The bounds are taken as text and parsed here, and DataFormDateItem reads the
    /// parsed values.
    /// </summary>
    public class DataFormDateEditorAttribute : DataFormTextEditorAttributeBase {
        string displayFormat = null;
        DateTime minDate;
        DateTime maxDate;

        public DataFormDateEditorAttribute()
            : base(EditorType.Date) {
        }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; OnPropertySet(nameof( DisplayFormat)); } }
        public string MinDate {
            get {
                // Formats with the invariant culture, so a bound that was never accepted reads
                // back as the text of DateTime.MinValue.
                return minDate.ToString(CultureInfo.InvariantCulture);
            }
            set {
                DateTime parsedDate;
                // The invariant culture is tried first and the current culture only if that fails.
                // Text that neither accepts is dropped: the previous bound stays and the name is
                // not reported, so the item keeps its DateTime.MinValue default unless an earlier
                // value was accepted.
                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate) || DateTime.TryParse(value, out parsedDate)) {
                    minDate = parsedDate;
                    OnPropertySet(nameof( MinDate));
                }
            }
        }
        public string MaxDate {
            get {
                return maxDate.ToString(CultureInfo.InvariantCulture);
            }
            set {
                DateTime parsedDate;
                // Same two-step parse as MinDate; rejected text leaves the item's MaxDate at
                // DateTime.MaxValue unless an earlier value was accepted.
                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate) || DateTime.TryParse(value, out parsedDate)) {
                    maxDate = parsedDate;
                    OnPropertySet(nameof( MaxDate));
                }
            }
        }
        public DateAutofillContentType AutofillContentType { get { return autofillContentType; } set { autofillContentType = value; OnPropertySet(nameof( AutofillContentType)); } }

        /// <summary>
        /// DataFormDateItem copies these parsed values rather than parsing the strings again.
        /// </summary>
        internal DateTime MinDateValue { get { return minDate; } }
        internal DateTime MaxDateValue { get { return maxDate; } }
        DateAutofillContentType autofillContentType;
        internal override DataFormItem CreateItem() {
            return new DataFormDateItem(this);
        }
    }

    /// <summary>
    /// Mask-editor settings with prefix and suffix from the affix base. DataFormMaskedItem puts
    /// Mask into a bindable property that is mapped onto its TextEdit, while MaskPlaceholderChar
    /// and AutofillContentType go into plain item properties.
    /// </summary>
    public class DataFormMaskedEditorAttribute : DataFormTextEditorWithAffixAttributeBase {
        string displayFormat;
        string mask;
        char maskPlaceholderChar;
        AutofillContentType autofillContentType;
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; OnPropertySet(nameof( DisplayFormat)); } }

        public string Mask { get { return mask; } set { mask = value; OnPropertySet(nameof( Mask)); } }

        public char MaskPlaceholderChar { get { return maskPlaceholderChar; } set { maskPlaceholderChar = value; OnPropertySet(nameof( MaskPlaceholderChar)); } }

        public AutofillContentType AutofillContentType { get { return autofillContentType; } set { autofillContentType = value; OnPropertySet(nameof( AutofillContentType)); } }

        public DataFormMaskedEditorAttribute()
            : base(EditorType.Mask) {
        }

        internal override DataFormItem CreateItem() {
            return new DataFormMaskedItem(this);
        }
    }

    public class DataFormMultilineEditorAttribute : DataFormTextEditorAttributeBase {
        /// <summary>
        /// This Int32.MaxValue start only matters when MaxLineCount is assigned, because the item
        /// copies the value only then. An unassigned MinLineCount likewise leaves the item at 1,
        /// not this field's 0.
        /// </summary>
        int maxLineCount = Int32.MaxValue;
        int minLineCount;
        AutofillContentType autofillContentType;
        bool isReadOnly;

        public DataFormMultilineEditorAttribute()
            : base(EditorType.MultilineText) {
        }
        public int MinLineCount { get { return minLineCount; } set { minLineCount = value; OnPropertySet(nameof( MinLineCount)); } }
        public int MaxLineCount { get { return maxLineCount; } set { maxLineCount = value; OnPropertySet(nameof( MaxLineCount)); } }
        /// <summary>
        /// Copied to DataFormMultilineItem, which turns it into a disabled editor.
        /// </summary>
        public bool IsReadOnly { get { return isReadOnly; } set { isReadOnly = value; OnPropertySet(nameof( IsReadOnly)); } }
        public AutofillContentType AutofillContentType { get { return autofillContentType; } set { autofillContentType = value; OnPropertySet(nameof( AutofillContentType)); } }

        internal override DataFormItem CreateItem() {
            return new DataFormMultilineItem(this);
        }
    }

    /// <summary>
    /// Numeric settings. The fields all start at zero or false, but the item copies only assigned
    /// values. An attribute that sets nothing therefore gives an item with StepValue 1, bounds
    /// decimal.MinValue to decimal.MaxValue and the up/down icon visible.
    /// </summary>
    public class DataFormNumericEditorAttribute : DataFormTextEditorWithAffixAttributeBase {
        bool allowLooping;
        decimal stepValue;
        decimal minValue;
        decimal maxValue;
        int maxDecimalDigitCount;
        bool allowNullValue;
        UpDownIconAlignment upDownIconAlignment;
        bool isUpDownIconVisible;
        bool selectValueOnFocus;
        string displayFormat;
        public DataFormNumericEditorAttribute()
            : base(EditorType.Numeric) {
        }

        public bool AllowLooping { get { return allowLooping; } set { allowLooping = value; OnPropertySet(nameof( AllowLooping)); } }
        public decimal StepValue { get { return stepValue; } set { stepValue = value; OnPropertySet(nameof( StepValue)); } }
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertySet(nameof( MinValue)); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertySet(nameof( MaxValue)); } }
        public int MaxDecimalDigitCount { get { return maxDecimalDigitCount; } set { maxDecimalDigitCount = value; OnPropertySet(nameof( MaxDecimalDigitCount)); } }
        public bool SelectValueOnFocus { get { return selectValueOnFocus; } set { selectValueOnFocus = value; OnPropertySet(nameof( SelectValueOnFocus)); } }
        public bool AllowNullValue { get { return allowNullValue; } set { allowNullValue = value; OnPropertySet(nameof( AllowNullValue)); } }
        public UpDownIconAlignment UpDownIconAlignment { get { return upDownIconAlignment; } set { upDownIconAlignment = value; OnPropertySet(nameof( UpDownIconAlignment)); } }
        public bool IsUpDownIconVisible { get { return isUpDownIconVisible; } set { isUpDownIconVisible = value; OnPropertySet(nameof( IsUpDownIconVisible)); } }

        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; OnPropertySet(nameof( DisplayFormat)); } }
        internal override DataFormItem CreateItem() {
            return new DataFormNumericItem(this);
        }
    }

    /// <summary>
    /// Adds only the password autofill kind; placeholder, label and keyboard come from the text
    /// base.
    /// </summary>
    public class DataFormPasswordEditorAttribute : DataFormTextEditorAttributeBase {
        PasswordAutofillContentType autofillContentType;
        public PasswordAutofillContentType AutofillContentType { get { return autofillContentType; } set { autofillContentType = value; OnPropertySet(nameof( AutofillContentType)); } }

        public DataFormPasswordEditorAttribute()
            : base(EditorType.Password) {
        }

        internal override DataFormItem CreateItem() {
            return new DataFormPasswordItem(this);
        }
    }

    /// <summary>
    /// Switch settings. Colors are kept as the strings given and are converted to Xamarin.Forms
    /// colors each time OnColorValue or ThumbColorValue is read.
    /// </summary>
    public class DataFormSwitchEditorAttribute : Internal.EditorDataTypeAttribute {
        string thumbColor;
        string onColor;
        Xamarin.Forms.LayoutAlignment editorHorizontalAlignment;
        static readonly Xamarin.Forms.ColorTypeConverter colorTypeConverter = new Xamarin.Forms.ColorTypeConverter();

        /// <summary>
        /// Converts with the invariant-string converter. Null or empty text, or text the converter
        /// rejects with InvalidOperationException, becomes Color.Default. Other exception types are
        /// not caught here.
        /// </summary>
        static Xamarin.Forms.Color CreateColor(string color) {
            if(!string.IsNullOrEmpty(color)) {
                try {
                    return (Xamarin.Forms.Color)colorTypeConverter.ConvertFromInvariantString(color);
                }
                catch(System.InvalidOperationException) { }
            }
            return Xamarin.Forms.Color.Default;
        }
        public Xamarin.Forms.LayoutAlignment EditorHorizontalAlignment { get { return editorHorizontalAlignment; } set { editorHorizontalAlignment = value; OnPropertySet(nameof( EditorHorizontalAlignment)); } }
        public string OnColor { get { return onColor; } set { onColor = value; OnPropertySet(nameof( OnColor)); } }
        public string ThumbColor { get { return thumbColor; } set { thumbColor = value; OnPropertySet(nameof( ThumbColor)); } }

        public DataFormSwitchEditorAttribute()
            : base(EditorType.Switch)
        { }

        /// <summary>
        /// Recomputed on every read; the converted color is not cached.
        /// </summary>
        internal Xamarin.Forms.Color OnColorValue { get { return CreateColor(OnColor); } }
        internal Xamarin.Forms.Color ThumbColorValue { get { return CreateColor(ThumbColor); } }

        internal override DataFormItem CreateItem() {
            return new DataFormSwitchItem(this);
        }
    }

    /// <summary>
    /// Plain text settings with prefix and suffix, display format and autofill kind, handed to a
    /// DataFormTextItem.
    /// </summary>
    public class DataFormTextEditorAttribute : DataFormTextEditorWithAffixAttributeBase {
        AutofillContentType autofillContentType;
        string displayFormat;
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; OnPropertySet(nameof( DisplayFormat)); } }

        public DataFormTextEditorAttribute()
            : base(EditorType.Text) {
        }

        public AutofillContentType AutofillContentType { get { return autofillContentType; } set { autofillContentType = value; OnPropertySet(nameof( AutofillContentType)); } }

        internal override DataFormItem CreateItem() {
            return new DataFormTextItem(this);
        }
    }

    /// <summary>
    /// Shared text-editor settings. The constructor is internal, so the editor kinds come from the
    /// subclasses here, each passing its own EditorType.
    /// </summary>
    public abstract class DataFormTextEditorAttributeBase : Internal.EditorDataTypeAttribute {
        /// <summary>
        /// Per-instance converter used only by the Keyboard setter.
        /// </summary>
        readonly Xamarin.Forms.KeyboardTypeConverter keyboardConverter = new Xamarin.Forms.KeyboardTypeConverter();
        Xamarin.Forms.Keyboard keyboard;
        string keyboardName;
        string inplaceLabelText;
        string placeholder;

        public string InplaceLabelText { get { return inplaceLabelText; } set { inplaceLabelText = value; OnPropertySet(nameof( InplaceLabelText)); } }
        public string Placeholder { get { return placeholder; } set { placeholder = value; OnPropertySet(nameof( Placeholder)); } }
        /// <summary>
        /// The name is stored as given and then converted with the invariant-string converter. A
        /// null or empty name returns before conversion, so KeyboardValue keeps its earlier
        /// keyboard and the name is not reported.
        /// </summary>
        public string Keyboard {
            get { return keyboardName; }
            set {
                keyboardName = value;
                if(string.IsNullOrEmpty(keyboardName))
                    return;
                Xamarin.Forms.Keyboard k = null;
                // If the converter throws InvalidOperationException, k stays null, and the finally
                // block still stores that null and reports the property. KeyboardValue then
                // becomes null rather than keeping an earlier keyboard. For other exception types
                // the same store runs before the exception propagates.
                try {
                    k = (Xamarin.Forms.Keyboard)keyboardConverter.ConvertFromInvariantString(keyboardName);
                }
                catch(System.InvalidOperationException) { }
                finally {
                    this.keyboard = k;
                    OnPropertySet(nameof( Keyboard));
                }
            }
        }
        internal Xamarin.Forms.Keyboard KeyboardValue { get { return keyboard; } }


        internal DataFormTextEditorAttributeBase(EditorType type)
            : base(type) { }
    }
    /// <summary>
    /// Adds text shown before and after the value; the masked, numeric and text attributes derive
    /// from it.
    /// </summary>
    public abstract class DataFormTextEditorWithAffixAttributeBase : DataFormTextEditorAttributeBase {
        string prefix, suffix;

        public string Suffix { get { return suffix; } set { suffix = value; OnPropertySet(nameof( Suffix)); } }
        public string Prefix { get { return prefix; } set { prefix = value; OnPropertySet(nameof( Prefix)); } }

        internal DataFormTextEditorWithAffixAttributeBase(EditorType type)
            : base(type) { }
    }

    /// <summary>
    /// Time settings: only a display format on top of the text base, handed to a DataFormTimeItem.
    /// </summary>
    public class DataFormTimeEditorAttribute : DataFormTextEditorAttributeBase {
        string displayFormat;

        public DataFormTimeEditorAttribute()
            : base(EditorType.Time) {
        }

        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; OnPropertySet(nameof( DisplayFormat)); } }

        internal override DataFormItem CreateItem() {
            return new DataFormTimeItem(this);
        }
    }
}
