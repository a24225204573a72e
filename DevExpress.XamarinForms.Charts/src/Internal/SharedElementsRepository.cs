/*
 * Shares one controller per element among several owners and disposes a controller once no owner
 * holds it. One map links each element to its controller. The other links each controller to the
 * distinct owners that reference it. Subclasses register pairs through AddElementController.
 * Callers look controllers up with GetElementController and release them with RemoveReference.
 * Dispose releases every remaining reference, which disposes all registered controllers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XamarinForms.Charts.Internal {
    class SharedElementsRepository<TElement, TController, TOwner> : IDisposable where TController : IDisposable {
        readonly Dictionary<TElement, TController> sharedElementsRepository = new Dictionary<TElement, TController>();
        readonly Dictionary<TController, List<TOwner>> referenceCounter = new Dictionary<TController, List<TOwner>>();
        /// <summary>
        /// An owner is recorded at most once per controller, so repeated registrations by one owner
        /// need only one RemoveReference.
        /// </summary>
        protected void CreateOrUpdateCounter(TController controller, TOwner owner) {
            List<TOwner> curList;
            if (referenceCounter.TryGetValue(controller, out curList)) {
                if (!curList.Contains(owner)) {
                    curList.Add(owner);
                    referenceCounter[controller] = curList;
                }
            }
            else {
                curList = new List<TOwner> { owner };
                referenceCounter.Add(controller, curList);
            }
        }
        public TController GetElementController(TElement element) {
            TController ctrl;
            if (sharedElementsRepository.TryGetValue(element, out ctrl))
                return ctrl;
            // An unknown element returns default(TController), which is null for reference types.
            return default(TController);
        }
        protected void AddElementController(TElement element, TController controller, TOwner owner) {
            // Dictionary.Add throws if this element already has a controller.
            sharedElementsRepository.Add(element, controller);
            CreateOrUpdateCounter(controller, owner);
        }
        public void RemoveReference(TController controller, TOwner owner) {
            List<TOwner> curRefList;
            if (referenceCounter.TryGetValue(controller, out curRefList)) {
                if (curRefList.Contains(owner))
                    curRefList.Remove(owner);
                // Zero owners removes the controller from both maps and disposes it. For example,
                // with owners A and B, releasing A keeps the controller and releasing B disposes
                // it.
                if (curRefList.Count == 0) {
                    referenceCounter.Remove(controller);
                    // First searches by controller equality and throws if no element maps to this
                    // controller.
                    var item = sharedElementsRepository.First(kvp => kvp.Value.Equals(controller));
                    sharedElementsRepository.Remove(item.Key);
                    controller.Dispose();
                }
            }
        }
        public void Dispose() {
            while (referenceCounter.Count > 0) {
                var item = referenceCounter.First();
                // Each RemoveReference call takes out the owner at index 0, so the inner loop
                // ends. The last removal drops the controller from referenceCounter, so the outer
                // loop ends too.
                while (item.Value.Count > 0) {
                    var owner = item.Value[0];
                    RemoveReference(item.Key, owner);
                }
            }
        }
    }
}
