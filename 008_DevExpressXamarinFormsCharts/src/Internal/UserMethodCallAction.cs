using System;

namespace DevExpress.XamarinForms.Charts.Internal {
    public class UserMethodCallAction : UserPublicActionBase {
        public UserMethodCallAction(Action<INativeElementController> callAction) {
            this.CallAction = callAction;
        }
        public Action<INativeElementController> CallAction { get; private set; }

        /// <summary>
        /// The hash follows the delegate.
        /// </summary>
        public override int GetHashCode() {
            return CallAction.GetHashCode();
        }
    }
}
