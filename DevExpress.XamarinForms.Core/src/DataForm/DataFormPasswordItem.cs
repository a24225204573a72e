/*
 * Describes a data form item that edits a string value through a PasswordEdit and can be preset
 * from a DataFormPasswordEditorAttribute. CreateEditor builds the editor, and RegisterMapper then
 * ties the item's autofill type, placeholder and keyboard settings to that same editor instance.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormPasswordItem : DataFormTextItemBase {
        public static readonly BindableProperty AutofillContentTypeProperty =
            BindableRegistrar<DataFormPasswordItem>.Register(it => it.AutofillContentType).AsProperty();
        public PasswordAutofillContentType AutofillContentType {
            get { return (PasswordAutofillContentType)GetValue(AutofillContentTypeProperty); }
            set { SetValue(AutofillContentTypeProperty, value); }
        }
        internal override EditorType EditorType { get { return EditorType.Password; } }
        public DataFormPasswordItem() {
        }
        /// <summary>
        /// Copies the autofill type from the attribute only when the attribute marks it as set. An
        /// unset attribute therefore leaves the bindable property at its default instead of
        /// assigning a value explicitly.
        /// </summary>
        internal DataFormPasswordItem(DataFormPasswordEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(AutofillContentType)))
                AutofillContentType = editorAttribute.AutofillContentType;
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(string);
        }
        private protected sealed override VisualElement CreateEditor() {
            return new PasswordEdit();
        }
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            // The cast assumes the editor was built by CreateEditor; any other editor type throws
            // InvalidCastException here.
            var mapper = PropertyMapper.Create<DataFormPasswordItem, PasswordEdit>(this, (PasswordEdit)editor);
            mapper.RegisterMapping<PasswordAutofillContentType>(AutofillContentTypeProperty, (e, v) => e.AutofillContentType = v);
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            mapper.RegisterMapping<Keyboard>(KeyboardProperty, (e, v) => e.Keyboard = v);
            return mapper;
        }
    }
}
