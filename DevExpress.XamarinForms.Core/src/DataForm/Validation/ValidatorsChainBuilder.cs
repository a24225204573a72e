/*
 * Links validators into a chain in the order they were added and returns the first one added as
 * the head.
 */
using System.Collections.Generic;
namespace DevExpress.XamarinForms.DataForm.Validation {
    internal class ValidatorsChainBuilder {
        readonly Stack<DataFormPropertyValidator> validators = new Stack<DataFormPropertyValidator>();
        ValidatorsChainBuilder(DataFormPropertyValidator startValidator) {
            validators.Push(startValidator);
        }
        public static ValidatorsChainBuilder StartWith<TValidator>() where TValidator : DataFormPropertyValidator, new() {
            return new ValidatorsChainBuilder(new TValidator());
        }
        public ValidatorsChainBuilder ContinueWith<TValidator>() where TValidator : DataFormPropertyValidator, new() {
            validators.Push(new TValidator());
            return this;
        }
        public DataFormPropertyValidator Build() {
            DataFormPropertyValidator successor = null;
            // Popping the stack visits the validators last-added first, and each gets the
            // previously popped one as its successor. For A, B, C added in that order: C gets
            // null, B gets C, A gets B, and A is returned. The stack is left empty, so a second
            // Build returns null.
            while(validators.Count > 0) {
                var validator = validators.Pop();
                validator.SetSuccessor(successor);
                successor = validator;
            }
            return successor;
        }
    }
}
