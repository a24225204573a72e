/*
 * Shows an account-creation form bound to an AccountFormViewModel, and on submit shows a success
 * alert only when the view model's validation passes.
 */
using System;

using DemoCenter.Forms.DemoModules.Editors.ViewModels;

using Xamarin.Forms;

namespace DemoCenter.Forms.Views
{
    public partial class AccountFormView : ContentPage
    {
        readonly AccountFormViewModel viewModel;

        public AccountFormView()
        {
            // Called before InitializeComponent, so the editor library is initialized before the
            // page's XAML is loaded.
            DevExpress.XamarinForms.Editors.Initializer.Init();
            InitializeComponent();

            viewModel = new AccountFormViewModel();
            BindingContext = viewModel;
        }

        void OnSubmitClicked(object sender, EventArgs e)
        {
            // A failed validation shows nothing from this handler.
            if (viewModel.Validate())
            {
                DisplayAlert("Success", "Your account has been created successfully", "OK");
            }
        }
    }
}
