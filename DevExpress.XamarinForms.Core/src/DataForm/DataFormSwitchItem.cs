/*
 * Describes a data form item that edits a bool through a Xamarin.Forms Switch. Its three bindable
 * properties are registered once in the static constructor and can be preset from a
 * DataFormSwitchEditorAttribute. They are pushed onto the Switch in CustomizeEditor, and the
 * property mapper is left empty.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormSwitchItem : DataFormItem {
        public static readonly BindableProperty EditorHorizontalAlignmentProperty;
        public static readonly BindableProperty OnColorProperty;
        public static readonly BindableProperty ThumbColorProperty;

        /// <summary>
        /// One registrar serves all three properties. Only the alignment gets an explicit default,
        /// Start.
        /// </summary>
        static DataFormSwitchItem() {
            var registrar = BindableRegistrar.New<DataFormSwitchItem>();
            EditorHorizontalAlignmentProperty = registrar.Create(it => it.EditorHorizontalAlignment).WithDefaultValue(LayoutAlignment.Start).AsProperty();
            OnColorProperty = registrar.Create(it => it.OnColor).AsProperty();
            ThumbColorProperty = registrar.Create(it => it.ThumbColor).AsProperty();
        }

        internal override EditorType EditorType { get { return EditorType.Switch; } }
        public LayoutAlignment EditorHorizontalAlignment {
            get { return (LayoutAlignment)GetValue(EditorHorizontalAlignmentProperty); }
            set { SetValue(EditorHorizontalAlignmentProperty, value); }
        }
        public Color OnColor {
            get { return (Color)GetValue(OnColorProperty); }
            set { SetValue(OnColorProperty, value); }
        }
        public Color ThumbColor {
            get { return (Color)GetValue(ThumbColorProperty); }
            set { SetValue(ThumbColorProperty, value); }
        }

        public DataFormSwitchItem() {
        }
        /// <summary>
        /// Each attribute value is copied only when the attribute reports it as set. Otherwise the
        /// color properties stay locally unset, so the IsSet checks in CustomizeEditor leave the
        /// Switch's own colors alone.
        /// </summary>
        internal DataFormSwitchItem(DataFormSwitchEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(EditorHorizontalAlignment)))
                this.EditorHorizontalAlignment = editorAttribute.EditorHorizontalAlignment;
            if (editorAttribute.IsSet(nameof(OnColor)))
                this.OnColor = editorAttribute.OnColorValue;
            if (editorAttribute.IsSet(nameof(ThumbColor)))
                this.ThumbColor = editorAttribute.ThumbColorValue;
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(bool);
        }
        /// <summary>
        /// Reports the same alignment that CustomizeEditor applies to the Switch's
        /// HorizontalOptions.
        /// </summary>
        internal override LayoutAlignment GetEditorAlignment() {
            return EditorHorizontalAlignment;   
        }
        private protected sealed override VisualElement CreateEditor() {
            return new Switch();
        }
        internal override void CustomizeEditor(VisualElement editor) {
            var s = (Switch)editor;
            // Passing false for expands keeps the Switch at its own size, positioned only by the
            // alignment. For example, End places it at the end of its slot without stretching it.
            s.HorizontalOptions = new LayoutOptions(EditorHorizontalAlignment, false);
            if(IsSet(OnColorProperty))
                s.OnColor = OnColor;
            if(IsSet(ThumbColorProperty))
                s.ThumbColor = ThumbColor;
        }
        /// <summary>
        /// Returns the shared empty mapper, because the Switch gets its settings from
        /// CustomizeEditor rather than from per-property mappings.
        /// </summary>
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            return PropertyMapper.Empty;
        }
    }
}
