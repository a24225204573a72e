/*
 * One link in a validation chain. ProceedValidation runs this link's Validate and, if it reports
 * no error, passes the same arguments to the successor, so the first error wins and later links
 * are not run. The last link returns ErrorInfo.Valid(). Validate must not return null, because
 * HasError is read directly.
 */
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal abstract class DataFormPropertyValidator {
        DataFormPropertyValidator successor;
        protected abstract ErrorInfo Validate(DataFormView dataForm, DataFormItem formItem, object newValue);
        public virtual ErrorInfo ProceedValidation(DataFormView dataForm, DataFormItem formItem, object newValue) {
            var result = Validate(dataForm, formItem, newValue);
            if(result.HasError) {
                return result;
            }
            return successor == null ? ErrorInfo.Valid() : successor.ProceedValidation(dataForm, formItem, newValue);
        }
        public void SetSuccessor(DataFormPropertyValidator successor) {
            this.successor = successor;
        }
    }
}
