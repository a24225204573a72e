/*
 * Describes the general text item of the data form. It edits a string in the TextEdit inherited
 * from DataFormTextItemBase and adds an autofill content type, prefix, suffix and display format.
 * Attribute values seed the properties at construction, and RegisterMapper binds five item
 * properties to the editor's matching members.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormTextItem : DataFormTextItemWithAffixBase {
        public static readonly BindableProperty AutofillContentTypeProperty =
            BindableRegistrar<DataFormTextItem>.Register(it => it.AutofillContentType).AsProperty();

        public AutofillContentType AutofillContentType {
            get { return (AutofillContentType)GetValue(AutofillContentTypeProperty); }
            set { SetValue(AutofillContentTypeProperty, value); }
        }
        internal override EditorType EditorType { get { return EditorType.Text; } }

        public DataFormTextItem() {
        }
        /// <summary>
        /// The base constructors run first and copy the label, placeholder, keyboard, prefix and
        /// suffix. This constructor adds only the autofill type and the display format, and only
        /// when the attribute marks each one as set.
        /// </summary>
        internal DataFormTextItem(DataFormTextEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(AutofillContentType)))
                AutofillContentType =  editorAttribute.AutofillContentType;
            if (editorAttribute.IsSet(nameof(DisplayFormat)))
                DisplayFormat = editorAttribute.DisplayFormat;
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
        protected override void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
            (editor as TextEdit).DisplayFormat = displayFormat;
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            // Mappings are keyed by bindable property. Prefix and suffix come from
            // DataFormTextItemWithAffixBase, and placeholder and keyboard come from
            // DataFormTextItemBase.
            var mapper = PropertyMapper.Create<DataFormTextItem, TextEdit>(this, (TextEdit)editor);
            mapper.RegisterMapping<AutofillContentType>(AutofillContentTypeProperty, (e, v) => e.AutofillContentType = v);
            mapper.RegisterMapping<string>(PrefixProperty, (e, v) => e.Prefix = v);
            mapper.RegisterMapping<string>(SuffixProperty, (e, v) => e.Suffix = v);
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            mapper.RegisterMapping<Keyboard>(KeyboardProperty, (e, v) => e.Keyboard = v);
            return mapper;
        }
    }
}
