using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Internal {
    public class UserPropertyChangedAction : UserPublicActionBase {
        public UserPropertyChangedAction(PropertyChangedEventArgs propertyArgs) {
            this.PropertyArgs = propertyArgs;
        }
        public PropertyChangedEventArgs PropertyArgs { get; private set; }

        /// <summary>
        /// Updates of the same property are equal, so a pending set keeps one per property.
        /// </summary>
        public override bool Equals(object obj) {
            UserPropertyChangedAction other = obj as UserPropertyChangedAction;
            return other != null && other.PropertyArgs.PropertyName == PropertyArgs.PropertyName;
        }
        public override int GetHashCode() {
            return PropertyArgs.PropertyName == null ? 0 : PropertyArgs.PropertyName.GetHashCode();
        }
    }
}
