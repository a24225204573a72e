/*
 * Tracks the child BindableObjects of a chart element so that the binding context of the parent
 * reaches each child. It also collects pending user actions in a set. ChildChanged swaps one child
 * and gives the new child the current context. OnBindingContextChanged applies a new context to
 * every tracked child.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts.Internal {
    public class ChartElementChildsContainer {
        readonly IList<BindableObject> childElements = new List<BindableObject>();
        /// <summary>
        /// This is a HashSet, so actions that are equal under their Equals override collapse into
        /// one pending entry.
        /// </summary>
        readonly HashSet<UserPublicActionBase> unlistenedUpdates = new HashSet<UserPublicActionBase>();
        public ChartElementChildsContainer() {
        }
        public void AddUpdate(UserPublicActionBase update) {
            unlistenedUpdates.Add(update);
        }

        public HashSet<UserPublicActionBase> Updates { get { return unlistenedUpdates; } }

        public void OnBindingContextChanged(object bindingContext) {
            foreach(var item in childElements)
                BindableObject.SetInheritedBindingContext(item, bindingContext);
        }

        /// <summary>
        /// The old child is removed before the new one is added, so passing the same object as both
        /// leaves it tracked once.
        /// </summary>
        public virtual void ChildChanged(BindableObject oldObject, BindableObject newObject, object bindingContext) {
            if(oldObject != null)
                childElements.Remove(oldObject);
            if(newObject != null) {
                childElements.Add(newObject);
                BindableObject.SetInheritedBindingContext(newObject, bindingContext);
            }
        }
    }
}
