using System;

namespace DevExpress.XamarinForms.Charts.Internal {
    public class UserMethodCallAction : UserPublicActionBase {
        public UserMethodCallAction(Action<INativeElementController> callAction) {
            this.CallAction = callAction;
        }
        public Action<INativeElementController> CallAction { get; private set; }

        /// <summary>
        /// Equality and hash follow the delegate, so a pending set keeps one call per delegate.
        /// </summary>
        public override bool Equals(object obj) {
            UserMethodCallAction other = obj as UserMethodCallAction;
            return other != null && other.CallAction.Equals(CallAction);
        }
        public override int GetHashCode() {
            return CallAction.GetHashCode();
        }
    }
}
