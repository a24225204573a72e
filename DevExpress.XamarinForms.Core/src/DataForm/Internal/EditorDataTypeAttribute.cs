/*
 * Base attribute that marks a field or property with an editor kind. It records which of its
 * settable properties were explicitly assigned, so a caller can use IsSet to apply only those.
 * Subclasses supply CreateItem, and the internal constructor keeps derivation inside this
 * assembly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm.Internal {
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public abstract class EditorDataTypeAttribute : Attribute {
        HashSet<string> PropertiesWereSet { get; } = new HashSet<string>();
        string automationId;

        internal EditorDataTypeAttribute(EditorType editorType) {
            this.EditorType = editorType;
        }
        
        internal abstract DataFormItem CreateItem();
        internal EditorType EditorType { get; }
        
        public string AutomationId {
            get { return automationId; }
            set {
                automationId = value;
                OnPropertySet();
            }
        }

        internal bool IsSet(string propertyName) {
            return PropertiesWereSet.Contains(propertyName);
        }

        /// <summary>
        /// CallerMemberName fills in the calling setter's name, such as "AutomationId". Null or
        /// empty names are ignored, and a name set again is still recorded only once.
        /// </summary>
        protected void OnPropertySet([CallerMemberName] string propertyName = null) {
            if (!string.IsNullOrEmpty(propertyName) && !PropertiesWereSet.Contains(propertyName)) {
                PropertiesWereSet.Add(propertyName);
            }
        }
    }
}
