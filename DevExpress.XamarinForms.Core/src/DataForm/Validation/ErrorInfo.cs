/*
 * Result of validating one property. The private constructor forces use of Valid, which leaves
 * ErrorMessage null, or Error, which sets HasError and the message.
 */
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class ErrorInfo {
        private ErrorInfo() { }
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }

        public static ErrorInfo Valid() {
            return new ErrorInfo() { HasError = false };
        }
        public static ErrorInfo Error(string message) {
            return new ErrorInfo() { HasError = true, ErrorMessage = message };
        }
    }
}
