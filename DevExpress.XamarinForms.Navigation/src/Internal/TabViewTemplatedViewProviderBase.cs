/*
 * Builds native platform views from a DataTemplate for a given binding context and keeps track of
 * which element tree each native view came from. RequestView creates the content with layout
 * switched off for the whole logical tree. It then sets the content's binding context and parent
 * and creates its renderer. EnableView later switches layout back on for a view this provider
 * made. The caller is expected to call EnableView after RequestView, as the tab data provider
 * does.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    internal abstract class TabViewTemplatedViewProviderBase<TPlatformView, TVisualElementRenderer> : IDisposable {
        /// <summary>
        /// Lets EnableView find the element tree behind a native view. If the same container is
        /// returned twice, the later content replaces the earlier entry.
        /// </summary>
        private readonly Dictionary<TPlatformView, VisualElement> contentByNativeView = new Dictionary<TPlatformView, VisualElement>();
        private readonly Element parent;
        private readonly bool isContent;
        private readonly DataTemplate template;
        /// <summary>
        /// Exposes to subclasses whether this provider builds item content or item headers.
        /// </summary>
        protected bool IsContent => isContent;
        protected abstract TVisualElementRenderer CreateRenderer(VisualElement element);
        protected abstract TPlatformView GetRendererContainer(TVisualElementRenderer renderer);

        protected TabViewTemplatedViewProviderBase(Element parent,
            DataTemplate template, bool isContent) {
            this.isContent = isContent;
            this.template = template;
            this.parent = parent;
        }

        /// <summary>
        /// Layout is switched off before the binding context, parent and renderer are attached. The
        /// element stays in that state until EnableView is called for the returned container.
        /// </summary>
        public TPlatformView RequestView(object bindingContext) {
            var template = GetDataTemplate(this.template, bindingContext);
            var content = (VisualElement)template.CreateContent();
            ToggleLayout(content, false);
            content.BindingContext = bindingContext;
            content.Parent = parent;
            var renderer = CreateRenderer(content);
            var container = GetRendererContainer(renderer);
            contentByNativeView[container] = content;
            return container;
        }

        public void EnableViews(IList<TPlatformView> views) {
            foreach(var view in views) {
                EnableView(view);
            }
        }

        /// <summary>
        /// A view this provider did not create is ignored.
        /// </summary>
        public void EnableView(TPlatformView view) {
            if(contentByNativeView.TryGetValue(view, out VisualElement content)) {
                ToggleLayout(content, true);
            }
        }

        /// <summary>
        /// A selector may return another selector, so selection repeats until a plain DataTemplate
        /// comes back, passing this provider's parent as the container.
        /// </summary>
        private DataTemplate GetDataTemplate(DataTemplate selector, object item) {
            if(!(selector is DataTemplateSelector dataTemplateSelector))
                return selector;
            return GetDataTemplate(dataTemplateSelector.SelectTemplate(item, parent), item);
        }

        /// <summary>
        /// Sets IsNativeStateConsistent and IsPlatformEnabled on the element and, recursively, on
        /// all of its logical children.
        /// </summary>
        private void ToggleLayout(VisualElement element, bool value) {
            element.IsNativeStateConsistent = value;
            element.IsPlatformEnabled = value;
            foreach(VisualElement child in element.LogicalChildren) {
                ToggleLayout(child, value);
            }
        }

        /// <summary>
        /// Only forgets the element mapping; the native views and their elements are left as they
        /// are, and EnableView no longer affects them.
        /// </summary>
        public void Dispose() {
            contentByNativeView.Clear();
        }
    }
}
