/*
 * Holds the two shared bases for text-style data form items. DataFormTextItemBase registers the
 * placeholder, keyboard and in-place label properties, builds a TextEdit by default and sets the
 * label in CustomizeEditor. DataFormTextItemWithAffixBase adds prefix and suffix on top of it.
 * Both attribute constructors chain to their base first and copy only the attribute values
 * reported as set, so derived text, password and time items get these settings without repeating
 * the code.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Only stores Prefix and Suffix; subclasses that show them on an editor map them in their own
    /// RegisterMapper.
    /// </summary>
    public abstract class DataFormTextItemWithAffixBase : DataFormTextItemBase {
        public static readonly BindableProperty SuffixProperty =
            BindingUtils.Instance.CreateBindableProperty((DataFormTextItem p) => p.Suffix, null, BindingMode.OneWay);
        public static readonly BindableProperty PrefixProperty =
            BindingUtils.Instance.CreateBindableProperty((DataFormTextItem p) => p.Prefix, null, BindingMode.OneWay);

        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }
        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }
        protected DataFormTextItemWithAffixBase() {
        }
        /// <summary>
        /// Runs after the DataFormTextItemBase constructor, so the placeholder, keyboard and label
        /// have already been copied when prefix and suffix are read.
        /// </summary>
        internal DataFormTextItemWithAffixBase(DataFormTextEditorWithAffixAttributeBase editorAttribute)
            : base(editorAttribute) {
                if (editorAttribute.IsSet(nameof(Suffix)))
                    Suffix = editorAttribute.Suffix;
                if (editorAttribute.IsSet(nameof(Prefix)))
                    Prefix = editorAttribute.Prefix;
        }
    }
    public abstract class DataFormTextItemBase : DataFormItem {
        public static readonly BindableProperty InplaceLabelTextProperty;
        public static readonly BindableProperty PlaceholderProperty;
        public static readonly BindableProperty KeyboardProperty;

        static DataFormTextItemBase() {
            var registrar = BindableRegistrar.New<DataFormTextItemBase>();
            InplaceLabelTextProperty = registrar.Create(p => p.InplaceLabelText).AsProperty();
            PlaceholderProperty = registrar.Create(p => p.Placeholder).AsProperty();
            // With Keyboard.Default as the default, reading Keyboard on an item that never set it
            // returns Keyboard.Default rather than null.
            KeyboardProperty = registrar.Create(p => p.Keyboard).WithDefaultValue(Keyboard.Default).AsProperty();
        }

        public string InplaceLabelText {
            get { return (string)GetValue(InplaceLabelTextProperty); }
            set { SetValue(InplaceLabelTextProperty, value); }
        }
        public string Placeholder {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }
        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        protected DataFormTextItemBase() {
        }
        internal DataFormTextItemBase(DataFormTextEditorAttributeBase editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(InplaceLabelText)))
                InplaceLabelText = editorAttribute.InplaceLabelText;
            if (editorAttribute.IsSet(nameof(Placeholder)))
                Placeholder = editorAttribute.Placeholder;
            if (editorAttribute.IsSet(nameof(Keyboard)))
                Keyboard = editorAttribute.KeyboardValue;
        }
        /// <summary>
        /// This override is not sealed. A subclass that keeps it, such as DataFormTextItem, edits
        /// through a TextEdit, while the password and time items seal their own overrides.
        /// </summary>
        private protected override VisualElement CreateEditor() {
            return new TextEdit();
        }
        internal override void CustomizeEditor(VisualElement editor) {
            // Any editor that is not an EditBase is skipped. The label is written only when
            // InplaceLabelText was set locally, which leaves the editor's own label untouched
            // otherwise.
            var edit = editor as EditBase;
            if(edit != null && this.IsSet(InplaceLabelTextProperty))
                edit.LabelText = this.InplaceLabelText;
        }
    }
}
