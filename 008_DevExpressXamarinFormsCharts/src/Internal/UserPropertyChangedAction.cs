using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Internal {
    public class UserPropertyChangedAction : UserPublicActionBase {
        public UserPropertyChangedAction(PropertyChangedEventArgs propertyArgs) {
            this.PropertyArgs = propertyArgs;
        }
        public PropertyChangedEventArgs PropertyArgs { get; private set; }

        /// <summary>
        /// The hash follows the wrapped event args.
        /// </summary>
        public override int GetHashCode() {
            return PropertyArgs.GetHashCode();
        }
    }
}
