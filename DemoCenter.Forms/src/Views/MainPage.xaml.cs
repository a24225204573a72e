/*
 * Code-behind for the main page: it hides the title shadow, opens the app's drawer on an info
 * click, and hands a tapped demo item's data to the view model's navigation command.
 */
using DevExpress.XamarinForms.Navigation;
using DemoCenter.Forms.Demo;
using System;
using DemoCenter.Forms.ViewModels;

namespace DemoCenter.Forms.Views {
    public partial class MainPage : ErrorDialogPage
    {
        public MainPage()
        {
            InitializeComponent();
            TitleViewExtensions.SetIsShadowVisible(this, false);
        }

        /// <summary>
        /// The app's root page must be a DrawerPage, since its drawer is opened directly.
        /// </summary>
        void OnInfoClicked(object sender, EventArgs args)
        {
            (App.Current.MainPage as DrawerPage).IsDrawerOpened = true;
        }
        public void DemoItem_TappedControlShortcut(object sender, EventArgs e)
        {
            // A null sender casts to null, which the check below catches.
            var demoItem = (GroupItemView)sender;
            var viewModel = base.BindingContext as MainViewModel;
            if(viewModel != null && demoItem != null && viewModel.NavigationDemoCommand != null)
            {
                // The item's BindingContext, not the view, is the command parameter.
                viewModel.NavigationDemoCommand.Execute(demoItem.BindingContext);
            }
        }
    }
}
