/*
 * Describes a data form item for TimeSpan values, edited through a TimeEdit, whose default display
 * format is "t". GetDisplayText converts a TimeSpan into a DateTime before handing it to the base
 * formatter.
 */
using DevExpress.XamarinForms.Editors;
using System;
using DevExpress.XamarinForms.DataForm.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormTimeItem : DataFormTextItemBase {
        internal override EditorType EditorType { get { return EditorType.Time; } }

        public DataFormTimeItem() {    
        }
        internal DataFormTimeItem(DataFormTimeEditorAttribute editorAttribute)
            : base(editorAttribute) {
            if (editorAttribute.IsSet(nameof(DisplayFormat)))
                DisplayFormat = editorAttribute.DisplayFormat;
        }
        /// <summary>
        /// A TimeSpan of 14:30 becomes today's date at 14:30, so DateTime format strings such as
        /// the "t" short-time pattern apply. Any other value, including null, goes to the base
        /// unchanged.
        /// </summary>
        public override string GetDisplayText(object newValue) {
            if (newValue is TimeSpan) {
                var value = (TimeSpan)newValue;
                return base.GetDisplayText(DateTime.Today.Add(value));
            }
            return base.GetDisplayText(newValue);
        }
        protected override string DefaultDisplayFormat { get { return "t"; } }
        protected override void ApplyDisplayFormat(VisualElement editor, string displayFormat) {
            (editor as TimeEdit).Format = displayFormat;
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(TimeSpan);
        }
        private protected sealed override VisualElement CreateEditor() {
            return new TimeEdit();
        }
        /// <summary>
        /// Only the placeholder is mapped here. The Keyboard setting inherited from
        /// DataFormTextItemBase is not forwarded to the TimeEdit by this mapper.
        /// </summary>
        internal override IPropertyMapper RegisterMapper(VisualElement editor) {
            var mapper = PropertyMapper.Create<DataFormTimeItem, TimeEdit>(this, (TimeEdit)editor);
            mapper.RegisterMapping<string>(PlaceholderProperty, (e, v) => e.PlaceholderText = v);
            return mapper;
        }
    }
}
