/*
 * Hands property validation to the data form's RaiseValidateProperty. It passes the property name
 * (null when there is no accessor), the proposed value and the item's current value.
 */
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class UserEventPropertyValidator : DataFormPropertyValidator {
        protected override ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue) {
            return dataForm.RaiseValidateProperty(formItem.PropertyAccessor?.PropertyName, newValue, formItem.GetValue());
        }
    }
}
