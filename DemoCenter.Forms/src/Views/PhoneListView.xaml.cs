/*
 * Shows a phone list in a DevExpress tab view bound to a PhoneListViewModel. A click handler
 * offers grouping choices in an action sheet. If the choice differs from the current grouping, the
 * view model regroups its data, and the page moves the tab headers and rebinds the tab view to the
 * regrouped list.
 */
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.Navigation;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Data;

namespace DemoCenter.Forms.Views {
    public partial class PhoneListView : ContentPage {
        public PhoneListView() {
            // Called before InitializeComponent, which builds the markup containing the tab view.
            DevExpress.XamarinForms.Navigation.Initializer.Init();
            InitializeComponent();
            BindingContext = new PhoneListViewModel();
        }

        async void OnItemClicked(object sender, EventArgs e) {
            var result = await DisplayActionSheet("Group by", "Cancel", null,
                GroupParameterName.Alphabeticaly.ToString(), GroupParameterName.Category.ToString());
            // A null result, such as when the sheet is dismissed, or Cancel leaves the grouping
            // unchanged.
            if(result != null && result != "Cancel") {
                PhoneListViewModel viewModel = BindingContext as PhoneListViewModel;
                if(viewModel != null) {
                    // Picking the grouping already in use does nothing.
                    if(viewModel.GroupParameter.ToString() != result) {
                        var param = result == GroupParameterName.Alphabeticaly.ToString() ?
                            GroupParameterName.Alphabeticaly : GroupParameterName.Category;
                        // Reads element 0, so PhoneListData must not be empty here.
                        viewModel.SelectedItem = viewModel.PhoneListData[0];
                        viewModel.SetGroupByParameter(param);
                        // Alphabetical groups get headers along the top, aligned to the start;
                        // category groups get headers down the left side, centered.
                        if(viewModel.GroupParameter == GroupParameterName.Alphabeticaly) {
                            dxTabView.HeaderPanelPosition = Position.Top;
                            dxTabView.HeaderPanelContentAlignment = ContentAlignment.Near;
                        } else {
                            dxTabView.HeaderPanelPosition = Position.Left;
                            dxTabView.HeaderPanelContentAlignment = ContentAlignment.Center;
                        }
                        dxTabView.ItemsSource = viewModel.PhoneListData;
                        dxTabView.SelectedItem = viewModel.PhoneListData[0];
                    }
                }
            }
        }
    }
}
