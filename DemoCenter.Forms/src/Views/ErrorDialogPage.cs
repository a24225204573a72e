/*
 * Lets any view be shown with an error overlay that can be raised later without rebuilding the
 * page.
 */
using System;
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.Services;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    // PageContent, with the error view on top of it, hidden until ShowError.
    public class ErrorDialogPage : ContentPage {
        readonly Grid root;
        readonly ErrorView errorView;
        View pageContent;

        public ErrorDialogPage() {
            errorView = new ErrorView { IsVisible = false };
            Content = root = new Grid { Children = { errorView } };
        }

        public View PageContent {
            get { return pageContent; }
            set {
                if(pageContent != null)
                    root.Children.Remove(pageContent);
                pageContent = value;
                if(value != null)
                    root.Children.Insert(0, value);
            }
        }

        public void ShowError(Exception exception) {
            // Each call builds a new view model, so a second error replaces the first; nothing
            // here hides the view again.
            errorView.BindingContext = new ErroViewModel(exception, new XFUriOpener());
            errorView.IsVisible = true;
        }
    }
}
