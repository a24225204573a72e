/*
 * Builds each row of the mail folder list in code: an icon, the folder name and an item count in
 * three grid columns. Their color and font weight switch on the row's IsSelected value through
 * converters kept in the page's resources. The DataTemplate calls LoadDataTemplate for every row
 * it creates, so every FindStaticResource lookup is repeated per row. FindStaticResource searches
 * the parentValues that the page's InitializeComponent assigns right after creating the template,
 * then the application's resources, and throws when neither has the key.
 */
using DevExpress.XamarinForms.Navigation;
using DemoCenter.Forms.DemoModules.Drawer.ViewModels;
using Xamarin.Forms;
using DemoCenter.Forms.Demo;
using System.Collections.Generic;
using DemoCenter.Forms.Effects;

namespace DemoCenter.Forms.Views {
    public partial class DrawerMailBoxView : ContentPage {
        private sealed partial class FolderTemplateLoader {
            /// <summary>
            /// Returns a NonSelectableViewCell of fixed height 46 whose grid holds the three views.
            /// </summary>
            internal object LoadDataTemplate() {
                IconView FolderIcon = new IconView {
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0),
                    BackgroundColor = Color.Transparent,
                };
                Grid.SetColumn(FolderIcon, 0);
                // The same selectedColorConverter drives the icon, title and count colors, so all
                // three change together when a folder's IsSelected changes.
                FolderIcon.SetBinding(IconView.ForegroundColorProperty, new Binding("IsSelected", converter: (IValueConverter)FindStaticResource("selectedColorConverter")));
                FolderIcon.SetBinding(Image.SourceProperty, new Binding("Icon"));

                Label FolderTitle = new Label {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                Grid.SetColumn(FolderTitle, 1);
                FolderTitle.SetBinding(Label.TextProperty, new Binding("FolderName"));
                FolderTitle.SetBinding(Label.TextColorProperty, new Binding("IsSelected", converter: (IValueConverter)FindStaticResource("selectedColorConverter")));
                FolderTitle.SetBinding(Label.FontAttributesProperty, new Binding("IsSelected", converter: (IValueConverter)FindStaticResource("selectedFontConverter")));

                Label FolderCount = new Label {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                Grid.SetColumn(FolderCount, 2);
                FolderCount.SetBinding(Label.TextProperty, new Binding("Count"));
                // visibleCountConverter is the page's SelectedToValueConverter whose selected and
                // normal values are the strings "true" and "false"; it maps ShowCount onto
                // IsVisible.
                FolderCount.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowCount", converter: (IValueConverter)FindStaticResource("visibleCountConverter")));
                FolderCount.SetBinding(Label.TextColorProperty, new Binding("IsSelected", converter: (IValueConverter)FindStaticResource("selectedColorConverter")));
                FolderCount.SetBinding(Label.FontAttributesProperty, new Binding("IsSelected", converter: (IValueConverter)FindStaticResource("selectedFontConverter")));

                return new NonSelectableViewCell {
                    Height = 46,
                    View = new Grid {
                        ColumnSpacing = 25,
                        BackgroundColor = (Color)FindStaticResource("DrawerBackGroundColor"),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("20")},
                            new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*")},
                            new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")},
                        },
                        Children = {
                            FolderIcon,
                            FolderTitle,
                            FolderCount,
                        },
                    },
                };
            }

            /// <summary>
            /// Checks each entry of parentValues in order, then the application, and returns the
            /// first match.
            /// </summary>
            object FindStaticResource(string key) {
                if (parentValues != null) {
                    // parentValues is the template, the page's dictionary and the page. Only
                    // VisualElement entries are checked here, so the dictionary entry is skipped
                    // and page keys are found through the page's Resources, which is that same
                    // dictionary. When parentValues is still null, the search goes straight to the
                    // application.
                    foreach (object parent in parentValues) {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                            return value;
                    }
                }
                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                // A missing key throws KeyNotFoundException, and that row fails to build.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
