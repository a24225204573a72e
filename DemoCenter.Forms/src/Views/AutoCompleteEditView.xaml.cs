/*
 * Builds a demo page in code: one auto-complete editor plus a settings panel of combo boxes,
 * corner-radius sliders, a switch and two buttons. The editor and every setting bind to the same
 * view model, so changing a setting restyles the editor. Suggestions come from the view model as
 * the user types.
 */
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Editors.Converters;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;

namespace DemoCenter.Forms.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutoCompleteEditView : ContentPage {
        AutoCompleteEdit autocompleteEdit;

        public AutoCompleteEditView() {
            Initializer.Init();
            InitializeComponent();
        }

        void AutocompleteEdit_TextChanged(object sender, AutoCompleteEditTextChangedEventArgs e) {
            // Only user typing refreshes ItemsSource; text changes for any other reason leave the
            // suggestions as they are.
            if (e.Reason == AutoCompleteEditTextChangeReason.UserInput)
                autocompleteEdit.ItemsSource = ((AutoCompleteEditViewModel)BindingContext).GetSuggestions(autocompleteEdit.Text);
        }

        object LoadItemTemplate() {
            return CreateEmployeeItemTemplate().CreateContent();
        }

        /// <summary>
        /// Resources are assigned first because every GetStaticResource call below reads them.
        /// </summary>
        void InitializeComponent() {
            ResourceDictionary resources = new ResourceDictionary();
            resources.MergedDictionaries.Add(new EditorsAndControlsResources());
            Resources = resources;

            SetDynamicResource(BackgroundColorProperty, "BackgroundThemeColor");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            BindingContext = new AutoCompleteEditViewModel();

            StackLayout rootLayout = new StackLayout {
                Padding = new Thickness(0, 16),
                Spacing = 0
            };

            Grid editorContainer = new Grid {
                Style = GetStaticResource<Style>("EditorContainerStyle")
            };

            autocompleteEdit = new AutoCompleteEdit {
                LabelText = "Contact",
                PlaceholderText = "Type here to search",
                NoSuggestionsText = "Not found",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(16, 0),
                Keyboard = Keyboard.Telephone,
                DisplayMember = "FormattedFullName"
            };
            autocompleteEdit.SetBinding(EditBase.HelpTextProperty, "ActualHelpText");
            autocompleteEdit.SetBinding(EditBase.BoxModeProperty, "SelectedBoxMode");
            autocompleteEdit.SetBinding(EditBase.CornerModeProperty, "SelectedCornerMode");
            autocompleteEdit.SetBinding(EditBase.CornerRadiusProperty, "CornerRadius");
            autocompleteEdit.SetBinding(EditBase.FocusedBorderColorProperty, "SelectedAccentColor.Color");
            autocompleteEdit.SetBinding(EditBase.FocusedLabelColorProperty, "SelectedAccentColor.Color");
            autocompleteEdit.SetBinding(EditBase.ErrorTextProperty, "ActualErrorText");
            autocompleteEdit.SetBinding(EditBase.HasErrorProperty, "ActualHasError");
            autocompleteEdit.SetBinding(AutoCompleteEdit.WaitIndicatorColorProperty, "SelectedAccentColor.Color");
            autocompleteEdit.TextChanged += AutocompleteEdit_TextChanged;
            autocompleteEdit.ItemTemplate = new DataTemplate(LoadItemTemplate);
            editorContainer.Children.Add(autocompleteEdit);

            BoxView editorSeparator = new BoxView {
                Style = GetStaticResource<Style>("SeparatorStyle")
            };
            Grid.SetRow(editorSeparator, 1);
            editorContainer.Children.Add(editorSeparator);
            rootLayout.Children.Add(editorContainer);

            StackLayout settingsLayout = new StackLayout {
                Spacing = 0,
                Padding = new Thickness(0)
            };

            StackLayout boxModeLayout = new StackLayout {
                Style = GetStaticResource<Style>("LayoutItemContainerStyle")
            };
            boxModeLayout.Children.Add(new Label {
                Text = "Box Mode",
                Style = GetStaticResource<Style>("TextStyle")
            });
            ComboBoxEdit boxModeComboBox = new ComboBoxEdit {
                Style = GetStaticResource<Style>("ComboBoxStyleBase")
            };
            boxModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedBoxMode");
            BoxModeToImageSourceConverter boxModeConverter = new BoxModeToImageSourceConverterExtension {
                Outlined = ImageSource.FromFile("boxmode_outlined"),
                Filled = ImageSource.FromFile("boxmode_filled")
            }.ProvideValue(null);
            boxModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedBoxMode", converter: boxModeConverter));
            boxModeComboBox.StartIconColor = GetStaticResource<Color>("IconForegroundColor");
            boxModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "BoxModes");
            boxModeComboBox.ItemTemplate = GetStaticResource<DataTemplate>("BoxModeComboBoxItemTemplate");
            boxModeLayout.Children.Add(boxModeComboBox);
            settingsLayout.Children.Add(boxModeLayout);

            settingsLayout.Children.Add(new BoxView {
                Style = GetStaticResource<Style>("SeparatorStyle")
            });

            StackLayout cornerModeLayout = new StackLayout {
                Style = GetStaticResource<Style>("LayoutItemContainerStyle")
            };
            cornerModeLayout.Children.Add(new Label {
                Text = "Corner Mode",
                Style = GetStaticResource<Style>("TextStyle")
            });
            ComboBoxEdit cornerModeComboBox = new ComboBoxEdit {
                Style = GetStaticResource<Style>("ComboBoxStyleBase")
            };
            cornerModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedCornerMode");
            CornerModeToImageSourceConverter cornerModeConverter = new CornerModeToImageSourceConverterExtension {
                Cut = ImageSource.FromFile("cornermode_cut"),
                Round = ImageSource.FromFile("cornermode_round")
            }.ProvideValue(null);
            cornerModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedCornerMode", converter: cornerModeConverter));
            cornerModeComboBox.StartIconColor = GetStaticResource<Color>("IconForegroundColor");
            cornerModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "CornerModes");
            cornerModeComboBox.ItemTemplate = GetStaticResource<DataTemplate>("CornerModeComboBoxItemTemplate");
            cornerModeLayout.Children.Add(cornerModeComboBox);
            settingsLayout.Children.Add(cornerModeLayout);

            settingsLayout.Children.Add(new BoxView {
                Style = GetStaticResource<Style>("SeparatorStyle")
            });

            StackLayout accentColorLayout = new StackLayout {
                Style = GetStaticResource<Style>("LayoutItemContainerStyle")
            };
            accentColorLayout.Children.Add(new Label {
                Text = "Accent Color",
                Style = GetStaticResource<Style>("TextStyle")
            });
            ComboBoxEdit accentColorComboBox = new ComboBoxEdit();
            accentColorComboBox.SetBinding(EditBase.StartIconColorProperty, "SelectedAccentColor.Color");
            accentColorComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedAccentColor");
            accentColorComboBox.Style = GetStaticResource<Style>("ColorComboBoxStyle");
            accentColorLayout.Children.Add(accentColorComboBox);
            settingsLayout.Children.Add(accentColorLayout);

            settingsLayout.Children.Add(new BoxView {
                Style = GetStaticResource<Style>("SeparatorStyle")
            });

            StackLayout cornerRadiusLayout = new StackLayout {
                Style = GetStaticResource<Style>("LayoutItemContainerStyle")
            };
            cornerRadiusLayout.Children.Add(new Label {
                Text = "Corner Radius",
                Style = GetStaticResource<Style>("TextStyle")
            });
            Grid cornerRadiusGrid = new Grid {
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("topleftcornerradius", "TopLeftCornerRadius", 0, 0, false));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("toprightcornerradius", "TopRightCornerRadius", 0, 1, false));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomleftcornerradius", "BottomLeftCornerRadius", 1, 0, true));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomrightcornerradius", "BottomRightCornerRadius", 1, 1, true));
            cornerRadiusLayout.Children.Add(cornerRadiusGrid);
            settingsLayout.Children.Add(cornerRadiusLayout);

            settingsLayout.Children.Add(new BoxView {
                Style = GetStaticResource<Style>("SeparatorStyle")
            });

            StackLayout helpTextLayout = new StackLayout {
                Style = GetStaticResource<Style>("LayoutItemContainerStyle")
            };
            StackLayout helpTextSwitchLayout = new StackLayout {
                Style = GetStaticResource<Style>("SwitchItemContainerStyle")
            };
            helpTextSwitchLayout.Children.Add(new Label {
                Text = "Help Text",
                Style = GetStaticResource<Style>("TextStyle")
            });
            Switch helpTextSwitch = new Switch();
            helpTextSwitch.SetBinding(Switch.IsToggledProperty, "ShowHelpText");
            helpTextSwitch.SetDynamicResource(StyleProperty, "SwitchStyle");
            helpTextSwitchLayout.Children.Add(helpTextSwitch);
            helpTextLayout.Children.Add(helpTextSwitchLayout);
            settingsLayout.Children.Add(helpTextLayout);

            StackLayout buttonsLayout = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Spacing = 8,
                Margin = new Thickness(0, 8, 0, 0)
            };
            SimpleButton toggleErrorButton = new SimpleButton {
                Text = "Toggle Error",
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            toggleErrorButton.SetBinding(SimpleButton.CommandProperty, "ToggleErrorCommand");
            buttonsLayout.Children.Add(toggleErrorButton);
            SimpleButton resetButton = new SimpleButton {
                Text = "Reset to Default",
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            resetButton.SetBinding(SimpleButton.CommandProperty, "ResetToDefaultCommand");
            buttonsLayout.Children.Add(resetButton);
            settingsLayout.Children.Add(buttonsLayout);

            rootLayout.Children.Add(new ScrollView {
                Content = settingsLayout
            });

            Content = rootLayout;
        }

        StackLayout CreateCornerRadiusItem(string iconSource, string valuePath, int row, int column, bool isBottomCorner) {
            StackLayout item = new StackLayout {
                Style = GetStaticResource<Style>("SliderItemContainerStyle")
            };
            Grid.SetRow(item, row);
            Grid.SetColumn(item, column);
            item.Children.Add(new IconView {
                Source = iconSource,
                Style = GetStaticResource<Style>("CornerRadiusIconStyle")
            });
            Slider slider = new Slider();
            slider.SetBinding(Slider.ValueProperty, valuePath);
            slider.Style = GetStaticResource<Style>("SliderStyle");
            // Only the two bottom sliders are enabled or disabled by CanSetBottomCorners.
            if (isBottomCorner)
                slider.SetBinding(IsEnabledProperty, "CanSetBottomCorners");
            item.Children.Add(slider);
            return item;
        }

        /// <summary>
        /// Checks page resources, then application resources, and returns default(T) if neither has
        /// the key.
        /// </summary>
        T GetStaticResource<T>(string key) {
            if (Resources.TryGetValue(key, out object value) || Application.Current?.Resources.TryGetValue(key, out value) == true)
                return (T)value;
            return default(T);
        }
    }
}
