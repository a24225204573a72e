using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    /// <summary>
    /// Copies the item properties that are set onto its editor.
    /// </summary>
    internal interface IPropertyMapper {
        void MapProperties();
    }
    internal interface IPropertyMapper<TEditor> : IPropertyMapper {
        void RegisterMapping<TPropertyType>(BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter);
    }
}
