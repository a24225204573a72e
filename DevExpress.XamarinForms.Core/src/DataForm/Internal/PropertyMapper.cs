/*
 * Copies values from a data form item onto an editor, but only for item properties that have been
 * set. A caller creates a mapper for an item/editor pair, registers each BindableProperty with a
 * setter lambda, then calls MapProperties, which visits the mappings in registration order. Empty
 * is one shared mapper whose MapProperties does nothing.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    internal static class PropertyMapper {
        public static IPropertyMapper<TEditor> Create<TDataFormItem, TEditor>(TDataFormItem item, TEditor editor)
            where TDataFormItem : DataFormItem
        {
            return new DataFormPropertyMapper<TDataFormItem, TEditor>(item, editor);
        }

        public static IPropertyMapper Empty { get; } = new EmptyPropertyMapper();

        class EmptyPropertyMapper : IPropertyMapper {
            public void MapProperties() {
            }
        }

        class DataFormPropertyMapper<TDataFormItem, TEditor> : IPropertyMapper<TEditor>
            where TDataFormItem : DataFormItem
        {
            /// <summary>
            /// Kept in registration order, so MapProperties calls the setters in that order; each
            /// mapping captures the item and editor given to this mapper's constructor.
            /// </summary>
            readonly IList<IMapping> mappings;

            public DataFormPropertyMapper(TDataFormItem item, TEditor editor) {
                this.Item = item;
                this.Editor = editor;
                mappings = new List<IMapping>();
            }

            TDataFormItem Item { get; }
            TEditor Editor { get; }
            public void RegisterMapping<TPropertyType>(BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter) {
                // The check is exact type equality, not assignability. For example, a property
                // whose ReturnType is double? registered with an Action taking double throws here,
                // at registration, rather than later during mapping.
                if(itemProperty.ReturnType != typeof(TPropertyType))
                    throw new InvalidOperationException($"Setter's argument type {typeof(TPropertyType)} isn't same as BindableProperty's type {itemProperty.ReturnType}.");
                mappings.Add(
                    new PropertyMapping<TDataFormItem, TEditor, TPropertyType>(Item, Editor, itemProperty, editorSetter)
                );
            }

            public void MapProperties() {
                // Each call re-applies every set property again; nothing records that a mapping
                // has already been applied.
                foreach(var mapping in mappings) {
                    mapping.ApplyIfNeeded();
                }
            }
        }

        class PropertyMapping<TDataFormItem, TEditor, TPropertyType> : IMapping
            where TDataFormItem : DataFormItem
        {
            public PropertyMapping(TDataFormItem item, TEditor editor, BindableProperty itemProperty, Action<TEditor, TPropertyType> editorSetter) {
                this.Item = item;
                this.Editor = editor;
                this.ItemProperty = itemProperty;
                this.EditorSetter = editorSetter;
            }

            TDataFormItem Item { get; }
            TEditor Editor { get; }
            BindableProperty ItemProperty { get; }
            Action<TEditor, TPropertyType> EditorSetter { get; }

            public void ApplyIfNeeded() {
                // An unset item property is skipped, so the editor keeps its own value. The cast
                // relies on the exact type match enforced in RegisterMapping.
                if(Item.IsSet(ItemProperty))
                    EditorSetter(Editor, (TPropertyType)Item.GetValue(ItemProperty));
            }
        }

        interface IMapping {
            void ApplyIfNeeded();
        }
    }
}
