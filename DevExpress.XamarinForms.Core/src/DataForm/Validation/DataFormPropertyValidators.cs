/*
 * Per-field checks that turn a form item's value into an ErrorInfo, reading data-annotation
 * attributes, IDataErrorInfo or INotifyDataErrorInfo from the form's DataObject. Also holds the
 * form-level validator base and a validator that raises the view's ValidateForm event.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DevExpress.XamarinForms.DataForm.Validation {
    /// <summary>
    /// The validation attributes (Required, StringLength, Range, ...) on the field's property.
    /// </summary>
    internal class DataAnnotationsPropertyValidator : DataFormPropertyValidator {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue) {
            DataFormPropertyAccessor accessor = formItem.PropertyAccessor;
            // An item without a property accessor has no attributes to check, so it passes.
            if (accessor == null)
                return ErrorInfo.Valid();
            var results = new List<ValidationResult>();
            var context = new ValidationContext(dataForm.DataObject) { MemberName = accessor.PropertyName };
            // Checks newValue against the attributes of the named property on DataObject. Only the
            // first failure message is reported.
            return Validator.TryValidateProperty(newValue, context, results) ? ErrorInfo.Valid() : ErrorInfo.Error(results[0].ErrorMessage);
        }
    }

    internal class DataFormDataErrorInfoValidator : DataFormPropertyValidator {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue) {
            // Reads the object's error for FieldName. newValue is not consulted here. Null or
            // empty text counts as valid, as does an object without IDataErrorInfo.
            string error = (dataForm.DataObject as IDataErrorInfo)?[formItem.FieldName];
            return string.IsNullOrEmpty(error) ? ErrorInfo.Valid() : ErrorInfo.Error(error);
        }
    }

    internal class DataFormNotifyDataErrorInfoValidator : DataFormPropertyValidator {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue) {
            IEnumerable errors = (dataForm.DataObject as INotifyDataErrorInfo)?.GetErrors(formItem.FieldName);
            // The first non-null entry is used. Example: errors null, "Too short", "Bad" yield
            // "Too short". A null sequence passes.
            object error = errors?.Cast<object>().FirstOrDefault(e => e != null);
            return error == null ? ErrorInfo.Valid() : ErrorInfo.Error(error.ToString());
        }
    }
}

namespace DevExpress.XamarinForms.Editors.DataForm.Validation {
    using DevExpress.XamarinForms.DataForm;
    using DevExpress.XamarinForms.DataForm.Validation;

    internal abstract class DataFormValidator {
        public abstract FormErrorInfo Validate(DataFormView dataForm);
    }

    /// <summary>
    /// The form-level check: the DataFormView's ValidateForm event.
    /// </summary>
    internal class UserEventFormValidator : DataFormValidator {
        public override FormErrorInfo Validate(DataFormView dataForm) {
            return dataForm.RaiseValidateForm();
        }
    }
}
