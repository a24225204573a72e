/*
 * Builds the two property-validation chains. Each chain runs its validators in the order listed
 * and stops at the first error; both start with DataAnnotationsPropertyValidator, and every call
 * creates new validator instances.
 */
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal static class DataFormPropertyValidatorFactory {
        public static DataFormPropertyValidator CreatePreValidators() {
            return ValidatorsChainBuilder
                .StartWith<DataAnnotationsPropertyValidator>()
                .ContinueWith<UserEventPropertyValidator>()
                .Build();
        }
        public static DataFormPropertyValidator CreatePostValidators() {
            return ValidatorsChainBuilder
                .StartWith<DataAnnotationsPropertyValidator>()
                .ContinueWith<DataFormDataErrorInfoValidator>()
                .ContinueWith<DataFormNotifyDataErrorInfoValidator>()
                .Build();
        }
    }
}
