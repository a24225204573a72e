/*
 * Mail box demo page: a drawer holding an owner header and a folder list, beside a message list.
 * InitializeComponent builds it all in code, and a MailBoxViewModel is then set as the binding
 * context. The menu icon toggles the drawer open and closed.
 */
using System;
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Drawer.ViewModels;
using DemoCenter.Forms.Effects;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public partial class DrawerMailBoxView : ContentPage {
        DrawerView pageDrawer;
        ListView mailBoxFolders;
        NonSelectableListView mailList;

        /// <summary>
        /// The bindings created in InitializeComponent resolve once BindingContext is assigned
        /// here.
        /// </summary>
        public DrawerMailBoxView() {
            InitializeComponent();
            BindingContext = new MailBoxViewModel();
        }

        void OnMenuClicked(object sender, EventArgs e) {
            pageDrawer.IsDrawerOpened = !pageDrawer.IsDrawerOpened;
        }

        private sealed partial class FolderTemplateLoader {
            internal DrawerMailBoxView root;
            /// <summary>
            /// Set in InitializeComponent right after the template is created. It holds the
            /// template, the page's dictionary and the page, in the order FindStaticResource
            /// searches them.
            /// </summary>
            internal object[] parentValues;
        }

        private sealed partial class MailTemplateLoader {
            internal DrawerMailBoxView root;
            internal object[] parentValues;
        }

        private void InitializeComponent() {
            var resources = new ResourceDictionary();
            Resources = resources;

            var selectedColorConverter = new SelectedToValueConverter {
                SelectedValue = "#2188ff",
                NormalValue = Application.Current.Resources["TitleIconColor"]
            };
            resources.Add("selectedColorConverter", selectedColorConverter);

            var selectedFontConverter = new SelectedToValueConverter {
                SelectedValue = "Bold",
                NormalValue = "None"
            };
            resources.Add("selectedFontConverter", selectedFontConverter);

            var visibleCountConverter = new SelectedToValueConverter {
                SelectedValue = "true",
                NormalValue = "false"
            };
            resources.Add("visibleCountConverter", visibleCountConverter);

            resources.Add("formatTime", "{0:HH:mm}");

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Transparent });
            labelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            labelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "Roboto" });
            labelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            resources.Add(labelStyle);

            var buttonStyle = new Style(typeof(Button));
            buttonStyle.Setters.Add(new Setter { Property = Button.FontFamilyProperty, Value = "Roboto" });
            resources.Add(buttonStyle);

            var folderTemplateLoader = new FolderTemplateLoader { root = this };
            var folderTemplate = new DataTemplate(folderTemplateLoader.LoadDataTemplate);
            folderTemplateLoader.parentValues = new object[] { folderTemplate, resources, this };
            resources.Add("folderTemplate", folderTemplate);

            var mailTemplateLoader = new MailTemplateLoader { root = this };
            var mailTemplate = new DataTemplate(mailTemplateLoader.LoadDataTemplate);
            mailTemplateLoader.parentValues = new object[] { mailTemplate, resources, this };
            resources.Add("mailTemplate", mailTemplate);

            SetValue(global::DemoCenter.PlatformConfiguration.iOSSpecific.Page.DisablePopInteractiveProperty, true);
            SetValue(global::Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            SetDynamicResource(VisualElement.BackgroundColorProperty, "BackgroundThemeColor");

            pageDrawer = new DrawerView();
            pageDrawer.SetValue(DrawerView.DrawerHeaderHeightProperty, new TabItemLengthConverter().ConvertFromInvariantString("170"));
            pageDrawer.SetValue(DrawerView.DrawerContentHeightProperty, new TabItemLengthConverter().ConvertFromInvariantString("*"));
            pageDrawer.SetValue(DrawerView.DrawerWidthProperty, new TabItemLengthConverter().ConvertFromInvariantString("303"));
            pageDrawer.SetDynamicResource(DrawerView.ScrimColorProperty, "DrawerScrimColor");
            pageDrawer.SetValue(DrawerView.IsDrawerShadowVisibleProperty, false);
            pageDrawer.SetValue(DrawerView.IsDrawerOpenedProperty, true);

            var headerLayout = new AbsoluteLayout();

            var headerBackground = new IconView {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = 303,
                HeightRequest = 170
            };
            AbsoluteLayout.SetLayoutBounds(headerBackground, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(headerBackground, AbsoluteLayoutFlags.All);
            headerBackground.SetValue(Image.AspectProperty, Aspect.Fill);
            headerBackground.SetValue(Image.SourceProperty, ImageSource.FromFile("drawerbackground"));
            headerLayout.Children.Add(headerBackground);

            var ownerGrid = new Grid {
                Padding = new Thickness(25, 15, 0, 20),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            AbsoluteLayout.SetLayoutBounds(ownerGrid, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(ownerGrid, AbsoluteLayoutFlags.All);
            ownerGrid.SetBinding(BindableObject.BindingContextProperty, new Binding("OwnerInfo"));
            ownerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(74) });
            ownerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ownerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var avatarFrame = new Frame {
                CornerRadius = 37,
                Padding = new Thickness(1, 5, 1, 1),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 74,
                HasShadow = false,
                IsClippedToBounds = true,
                BorderColor = new OnPlatform<Color> {
                    Android = Color.White,
                    iOS = (Color)Application.Current.Resources["TabItemBorderColor"]
                }
            };
            Grid.SetRow(avatarFrame, 0);
            var avatarImage = new Image {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            avatarImage.SetBinding(Image.SourceProperty, new Binding("Avatar"));
            avatarFrame.Content = avatarImage;
            ownerGrid.Children.Add(avatarFrame);

            var nameLabel = new Label {
                Margin = new Thickness(0, 5, 0, 0),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.Transparent
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameLabel.SetDynamicResource(Label.TextColorProperty, "NavigationTextColor");
            Grid.SetRow(nameLabel, 1);
            ownerGrid.Children.Add(nameLabel);

            var emailLabel = new Label {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.None
            };
            emailLabel.SetBinding(Label.TextProperty, new Binding("Email"));
            emailLabel.SetDynamicResource(Label.TextColorProperty, "NavigationTextColor");
            Grid.SetRow(emailLabel, 2);
            ownerGrid.Children.Add(emailLabel);

            headerLayout.Children.Add(ownerGrid);
            pageDrawer.SetValue(DrawerView.DrawerHeaderContentProperty, headerLayout);

            mailBoxFolders = new ListView {
                BackgroundColor = Color.Transparent,
                ItemTemplate = folderTemplate,
                SeparatorVisibility = SeparatorVisibility.None,
                Margin = new Thickness(25, 0)
            };
            mailBoxFolders.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("Folders"));
            mailBoxFolders.SetBinding(ListView.SelectedItemProperty, new Binding("SelectedFolder", BindingMode.TwoWay));
            pageDrawer.SetValue(DrawerView.DrawerContentProperty, mailBoxFolders);

            var mainLayout = new StackLayout {
                Orientation = StackOrientation.Vertical,
                IsClippedToBounds = true
            };

            var topPanel = new StackLayout {
                Spacing = 0
            };
            topPanel.SetDynamicResource(VisualElement.BackgroundColorProperty, "DrawerTopPanelBackgroundColor");
            topPanel.Effects.Add(new ShadowEffect {
                Elevation = 16f,
                DistanceY = 0f,
                DistanceX = 0f,
                Radius = 3f,
                Color = Color.Black,
                Opacity = 0.5f
            });

            var topPanelContent = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0),
                Padding = new Thickness(20, 0),
                Spacing = 21,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var menuIcon = new IconView {
                Margin = new Thickness(0, 12, 0, 10),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 22
            };
            menuIcon.SetValue(Image.SourceProperty, ImageSource.FromFile("info"));
            var menuTap = new TapGestureRecognizer();
            menuTap.Tapped += OnMenuClicked;
            menuIcon.GestureRecognizers.Add(menuTap);
            topPanelContent.Children.Add(menuIcon);

            var folderNameLabel = new Label {
                HorizontalOptions = LayoutOptions.Start,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                FontFamily = "Roboto-Medium",
                FontSize = 18
            };
            folderNameLabel.SetBinding(Label.TextProperty, new Binding("SelectedItem.FolderName", source: mailBoxFolders));
            folderNameLabel.SetDynamicResource(Label.TextColorProperty, "DrawerTopPanelFontColor");
            topPanelContent.Children.Add(folderNameLabel);

            topPanel.Children.Add(topPanelContent);
            mainLayout.Children.Add(topPanel);

            var mailGrid = new Grid {
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            mailGrid.ColumnDefinitions.Add(new ColumnDefinition {
                Width = new OnIdiom<GridLength> { Phone = new GridLength(0, GridUnitType.Star), Tablet = new GridLength(0.1, GridUnitType.Star) }
            });
            mailGrid.ColumnDefinitions.Add(new ColumnDefinition {
                Width = new OnIdiom<GridLength> { Phone = new GridLength(1, GridUnitType.Star), Tablet = new GridLength(0.8, GridUnitType.Star) }
            });
            mailGrid.ColumnDefinitions.Add(new ColumnDefinition {
                Width = new OnIdiom<GridLength> { Phone = new GridLength(0, GridUnitType.Star), Tablet = new GridLength(0.1, GridUnitType.Star) }
            });

            mailList = new NonSelectableListView(ListViewCachingStrategy.RecycleElement) {
                ItemTemplate = mailTemplate,
                RowHeight = 90,
                SeparatorVisibility = SeparatorVisibility.None,
                BackgroundColor = Color.Transparent,
                HasUnevenRows = false,
                VerticalScrollBarVisibility = ScrollBarVisibility.Never
            };
            Grid.SetColumn(mailList, 1);
            mailList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("Messages"));
            mailGrid.Children.Add(mailList);

            mainLayout.Children.Add(mailGrid);
            pageDrawer.SetValue(DrawerView.MainContentProperty, mainLayout);

            Content = pageDrawer;
        }
    }
}
