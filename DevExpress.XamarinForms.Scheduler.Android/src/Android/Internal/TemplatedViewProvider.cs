/*
 * Creates, binds and recycles native views built from Xamarin.Forms DataTemplates. CreateNewView
 * builds the template content with platform layout disabled, creates its renderer and wraps it in
 * a RendererContainer tagged with the template. RecycleView queues such containers per template,
 * GetViewFromCache dequeues one for the template the view model resolves to, and BindView
 * re-enables layout and sets the binding context and parent. The cache and context are static, so
 * all instances share them, and assigning a different Context clears the cache.
 */
namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    using System;
    using System.Collections.Generic;
    using global::Android.Content;
    using global::Android.Views;
    using DevExpress.XamarinForms.Scheduler.Internal;
    using DataTemplate = Xamarin.Forms.DataTemplate;
    using DataTemplateSelector = Xamarin.Forms.DataTemplateSelector;
    using VisualElement = Xamarin.Forms.VisualElement;
    using Platform = Xamarin.Forms.Platform.Android.Platform;

    public class TemplatedViewProvider {
        /// <summary>
        /// Keyed by the resolved template, never by a selector, because GetDataTemplate resolves
        /// selectors before every lookup.
        /// </summary>
        static readonly Dictionary<DataTemplate, HashSetQueue<View>> viewCache = new Dictionary<DataTemplate, HashSetQueue<View>>();
        static Context context;
        public Context Context {
            // Cached views were created with the old context, so switching to a different one
            // drops them all.
            set {
                if(context != value)
                    viewCache.Clear();
                context = value;
            }
        }
        public ViewBase ParentView { get; set; }
        public DataTemplate Template { get; set; }
        protected Dictionary<DataTemplate, HashSetQueue<View>> ViewCache {
            get { return viewCache; }
        }

        /// <summary>
        /// Returns null when no view is queued for the resolved template; otherwise the reused view
        /// is tagged with its new logical index.
        /// </summary>
        public virtual View GetViewFromCache(Int32 logicalIndex, Object viewModel) {
            var dataTemplate = GetDataTemplate(Template, viewModel);
            if(ViewCache.TryGetValue(dataTemplate, out HashSetQueue<View> queue) && queue.Count > 0) {
                var view = queue.Dequeue();
                view.SetTag(Resource.Id.logicalIndex, logicalIndex);
                return view;
            }
            return null;
        }
        public virtual void BindView(View view, Object viewModel) {
            // Views that are not RendererContainers, or that have no element, are left untouched.
            var container = view as RendererContainer;
            if(container == null || container.Element == null)
                return;
            // Platform layout is re-enabled across the element tree before the new binding context
            // and parent are applied.
            ElementTree.IterateOverVisualElements(container.Element, EnableLayoutAction);
            container.Element.BindingContext = viewModel;
            container.Element.Parent = ParentView;
        }
        public void Recycle() {
        }
        public virtual void RecycleView(View view) {
            var container = view as RendererContainer;
            if(container == null || container.Template == null)
                return;
            // The queue for a template is created on its first recycled view; views without a
            // Template are not cached.
            HashSetQueue<View> queue = ViewCache.GetOrAdd(container.Template, () => new HashSetQueue<View>());
            queue.Enqueue(view);
        }
        public virtual View CreateNewView(Int32 logicalIndex, Object viewModel, Context context) {
            var dataTemplate = GetDataTemplate(Template, viewModel);
            var xamarinFormsView = (VisualElement)dataTemplate.CreateContent();
            // Layout stays disabled on the whole element tree until BindView enables it.
            ElementTree.IterateOverVisualElements(xamarinFormsView, DisableLayoutAction);
            var renderer = Platform.CreateRendererWithContext(xamarinFormsView, context);
            Platform.SetRenderer(xamarinFormsView, renderer);
            return new RendererContainer(context, renderer) { Template = dataTemplate };
        }
        public Int32 GetStubColor() {
            return 0;
        }
        /// <summary>
        /// Resolves selectors recursively: if a selector returns another selector, that one is
        /// asked with the same item, until a plain template comes back. A non-selector, including
        /// null, is returned unchanged.
        /// </summary>
        protected Xamarin.Forms.DataTemplate GetDataTemplate(DataTemplate selector, Object item) {
            var templateSelector = selector as DataTemplateSelector;
            if(templateSelector == null)
                return selector;
            return GetDataTemplate(templateSelector.SelectTemplate(item, ParentView), item);
        }

        readonly static Action<VisualElement> EnableLayoutAction = (element => {
            element.IsNativeStateConsistent = true;
            element.IsPlatformEnabled = true;
            if(element.Width != -1 && element.Height != -1)
                element.Layout(new Xamarin.Forms.Rectangle(0, 0, -1, -1));
        });

        readonly static Action<VisualElement> DisableLayoutAction = (element => {
            element.IsNativeStateConsistent = false;
            element.IsPlatformEnabled = false;
        });
    }
}
