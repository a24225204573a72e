/*
 * Lists one module group's demos vertically. It templates a GroupItemView for each entry of
 * DemoItems and routes each tile's tap into the main view model's navigation command.
 */
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    // The MORE page: the demos of one module, shown with the catalogue's item view.
    public class ModulePage : ContentPage {
        public ModulePage(DemoModuleGroup group, MainViewModel viewModel) {
            Title = group.Title;
            SetDynamicResource(BackgroundColorProperty, "BackgroundThemeColor");
            StackLayout list = new StackLayout { Padding = 10 };
            BindableLayout.SetItemTemplate(list, new DataTemplate(() => {
                GroupItemView item = new GroupItemView();
                // The lambda captures the tile and passes its BindingContext, which BindableLayout
                // sets to the demo entry, so the command receives the demo and not the view.
                item.TappedControlShortcut += (s, e) => viewModel.NavigationDemoCommand.Execute(item.BindingContext);
                return item;
            }));
            BindableLayout.SetItemsSource(list, group.DemoItems);
            Content = new ScrollView { Content = list };
        }
    }
}
