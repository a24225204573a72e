/*
 * Result of validating a whole form, mapping keys to error messages. Errors is never null, and a
 * passed dictionary is stored as given, not copied. HasErrors depends only on which factory was
 * called, so WithErrors with an empty dictionary still reports errors.
 */
using System.Collections.Generic;
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class FormErrorInfo {
        FormErrorInfo(bool hasErrors, Dictionary<string, string> errors = null) {
            HasErrors = hasErrors;
            Errors = errors ?? new Dictionary<string, string>();
        }
        public bool HasErrors { get; }
        public Dictionary<string, string> Errors { get; }
        public static FormErrorInfo Valid() {
            return new FormErrorInfo(false);
        }
        public static FormErrorInfo WithErrors(Dictionary<string, string> errors) {
            return new FormErrorInfo(true, errors);
        }
    }
}
