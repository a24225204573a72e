/*
 * Shows an error view whose button hides the view, then throws an ApplicationException wrapping
 * the bound view model's current exception.
 */
using DemoCenter.Forms.ViewModels;
using System;
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    public partial class ErrorView : ContentView {
        public ErrorView() {
            InitializeComponent();
        }

        void Button_Clicked(object sender, System.EventArgs e) {
            this.IsVisible = false;
            // If the binding context is not that view model, this is null and the thrown exception
            // has no inner exception.
            Exception exception = (this.BindingContext as ErroViewModel)?.CurrentException;
            throw new System.ApplicationException("An unhandled exception occurred. The application will be terminated.", exception);
        }
    }
}
