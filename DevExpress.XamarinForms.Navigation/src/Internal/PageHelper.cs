/*
 * Helpers that attach a page to the nearest Page or Application above a tab view, and that find
 * the nearest inherited binding context.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    public static class PageHelper {
        /// <summary>
        /// Walks up from tabView itself, so a tabView that is a Page becomes the parent. If no Page
        /// or Application is found, page.Parent is left as it is. tabView must not be null, because
        /// its BindingContext is read afterwards.
        /// </summary>
        public static void SetPageParent(Page page, Element tabView) {
            Element parentWithPage = tabView;
            while(parentWithPage != null && !(parentWithPage is Page) && !(parentWithPage is Application)) {
                parentWithPage = parentWithPage.Parent;
            }
            if(parentWithPage != null) {
                if(parentWithPage is Page || parentWithPage is Application) {
                    page.Parent = parentWithPage;
                }
            }

            // A binding context the page already has is kept; only a missing one is copied from
            // the tab view.
            if(page.BindingContext == null) {
                page.BindingContext = tabView.BindingContext;
            }
        }

        /// <summary>
        /// Returns the first non-null BindingContext from the element upward, including the element
        /// itself, or null if none is found or the element is null.
        /// </summary>
        public static object FindBindingContext(Element element) {
            Element parentWithBindingContext = element;
            while(parentWithBindingContext != null && parentWithBindingContext.BindingContext == null) {
                parentWithBindingContext = parentWithBindingContext.Parent;
            }
            return parentWithBindingContext?.BindingContext;
        }
    }
}
