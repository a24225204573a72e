/*
 * Builds the date editor demo page in code: a DateEdit whose label, box, corner, colour, help and
 * error properties bind to a DateEditViewModel, followed by a scrolling settings panel whose combo
 * boxes, sliders, switch and buttons bind to the same view model.
 */
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Editors.Converters;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
    [XamlFilePath("DemoModules/Editors/Views/DateEditView.xaml")]
    public partial class DateEditView : ContentPage {
        DateEdit dateEdit;

        /// <summary>
        /// Resources must be assigned before any FindStaticResource call. The binding context is
        /// set before the controls are built, so every string binding path below resolves against
        /// the view model.
        /// </summary>
        void InitializeComponent() {
            var resources = new ResourceDictionary();
            resources.MergedDictionaries.Add(new EditorsAndControlsResources());
            Resources = resources;
            SetDynamicResource(BackgroundColorProperty, "BackgroundThemeColor");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            BindingContext = new DateEditViewModel();

            var root = new StackLayout { Padding = new Thickness(0, 16), Spacing = 0 };

            var editorContainer = new Grid { Style = (Style)FindStaticResource("EditorContainerStyle") };
            dateEdit = new DateEdit();
            dateEdit.SetValue(EditBase.LabelTextProperty, "Date");
            dateEdit.SetBinding(EditBase.HelpTextProperty, "ActualHelpText");
            dateEdit.SetBinding(EditBase.BoxModeProperty, "SelectedBoxMode");
            dateEdit.SetBinding(EditBase.CornerModeProperty, "SelectedCornerMode");
            dateEdit.SetBinding(EditBase.CornerRadiusProperty, "CornerRadius");
            dateEdit.SetBinding(EditBase.FocusedBorderColorProperty, "SelectedAccentColor.Color");
            dateEdit.SetBinding(EditBase.FocusedLabelColorProperty, "SelectedAccentColor.Color");
            dateEdit.SetBinding(EditBase.ErrorTextProperty, "ActualErrorText");
            dateEdit.SetBinding(EditBase.HasErrorProperty, "ActualHasError");
            dateEdit.SetValue(EditBase.IsEndIconVisibleProperty, true);
            dateEdit.VerticalOptions = LayoutOptions.Center;
            dateEdit.Margin = new Thickness(16, 0);
            editorContainer.Children.Add(dateEdit);
            var editorSeparator = new BoxView { Style = (Style)FindStaticResource("SeparatorStyle") };
            Grid.SetRow(editorSeparator, 1);
            editorContainer.Children.Add(editorSeparator);
            root.Children.Add(editorContainer);

            var settings = new StackLayout { Spacing = 0, Padding = new Thickness(0) };

            var boxModeConverter = new BoxModeToImageSourceConverterExtension {
                Outlined = ImageSource.FromFile("boxmode_outlined"),
                Filled = ImageSource.FromFile("boxmode_filled")
            }.ProvideValue(null);
            var boxModeComboBox = new ComboBoxEdit { Style = (Style)FindStaticResource("ComboBoxStyleBase") };
            boxModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedBoxMode");
            boxModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedBoxMode", converter: boxModeConverter));
            boxModeComboBox.StartIconColor = (Color)FindStaticResource("IconForegroundColor");
            boxModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "BoxModes");
            boxModeComboBox.ItemTemplate = (DataTemplate)FindStaticResource("BoxModeComboBoxItemTemplate");
            settings.Children.Add(CreateLayoutItem("Box Mode", boxModeComboBox));
            settings.Children.Add(CreateSeparator());

            var cornerModeConverter = new CornerModeToImageSourceConverterExtension {
                Cut = ImageSource.FromFile("cornermode_cut"),
                Round = ImageSource.FromFile("cornermode_round")
            }.ProvideValue(null);
            var cornerModeComboBox = new ComboBoxEdit { Style = (Style)FindStaticResource("ComboBoxStyleBase") };
            cornerModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedCornerMode");
            cornerModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedCornerMode", converter: cornerModeConverter));
            cornerModeComboBox.StartIconColor = (Color)FindStaticResource("IconForegroundColor");
            cornerModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "CornerModes");
            cornerModeComboBox.ItemTemplate = (DataTemplate)FindStaticResource("CornerModeComboBoxItemTemplate");
            settings.Children.Add(CreateLayoutItem("Corner Mode", cornerModeComboBox));
            settings.Children.Add(CreateSeparator());

            var cornerRadiusGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("topleftcornerradius", "TopLeftCornerRadius", null, 0, 0));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("toprightcornerradius", "TopRightCornerRadius", null, 1, 0));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomleftcornerradius", "BottomLeftCornerRadius", "CanSetBottomCorners", 0, 1));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomrightcornerradius", "BottomRightCornerRadius", "CanSetBottomCorners", 1, 1));
            settings.Children.Add(CreateLayoutItem("Corner Radius", cornerRadiusGrid));
            settings.Children.Add(CreateSeparator());

            var accentColorComboBox = new ComboBoxEdit();
            accentColorComboBox.SetBinding(EditBase.StartIconColorProperty, "SelectedAccentColor.Color");
            accentColorComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedAccentColor");
            accentColorComboBox.Style = (Style)FindStaticResource("ColorComboBoxStyle");
            settings.Children.Add(CreateLayoutItem("Accent Color", accentColorComboBox));
            settings.Children.Add(CreateSeparator());

            var helpTextItem = new StackLayout { Style = (Style)FindStaticResource("LayoutItemContainerStyle") };
            var helpTextContainer = new StackLayout { Style = (Style)FindStaticResource("SwitchItemContainerStyle") };
            helpTextContainer.Children.Add(new Label { Text = "Help Text", Style = (Style)FindStaticResource("TextStyle") });
            var helpTextSwitch = new Switch();
            helpTextSwitch.SetBinding(Switch.IsToggledProperty, "ShowHelpText");
            helpTextSwitch.SetDynamicResource(StyleProperty, "SwitchStyle");
            helpTextContainer.Children.Add(helpTextSwitch);
            helpTextItem.Children.Add(helpTextContainer);
            settings.Children.Add(helpTextItem);
            settings.Children.Add(CreateSeparator());

            var buttons = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8, Margin = new Thickness(16) };
            var toggleErrorButton = new SimpleButton();
            toggleErrorButton.SetValue(SimpleButton.TextProperty, "Toggle Error");
            toggleErrorButton.SetBinding(SimpleButton.CommandProperty, "ToggleErrorCommand");
            toggleErrorButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            buttons.Children.Add(toggleErrorButton);
            var resetButton = new SimpleButton();
            resetButton.SetValue(SimpleButton.TextProperty, "Reset to Default");
            resetButton.SetBinding(SimpleButton.CommandProperty, "ResetToDefaultCommand");
            resetButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            buttons.Children.Add(resetButton);
            settings.Children.Add(buttons);

            root.Children.Add(new ScrollView { Content = settings });
            Content = root;
        }

        StackLayout CreateLayoutItem(string caption, View editor) {
            var item = new StackLayout { Style = (Style)FindStaticResource("LayoutItemContainerStyle") };
            item.Children.Add(new Label { Text = caption, Style = (Style)FindStaticResource("TextStyle") });
            item.Children.Add(editor);
            return item;
        }

        BoxView CreateSeparator() {
            return new BoxView { Style = (Style)FindStaticResource("SeparatorStyle") };
        }

        /// <summary>
        /// Column and row are set only when nonzero because zero is the grid default. A null
        /// isEnabledPath leaves the slider always enabled.
        /// </summary>
        StackLayout CreateCornerRadiusItem(string icon, string valuePath, string isEnabledPath, int column, int row) {
            var item = new StackLayout { Style = (Style)FindStaticResource("SliderItemContainerStyle") };
            if (column != 0)
                Grid.SetColumn(item, column);
            if (row != 0)
                Grid.SetRow(item, row);
            var iconView = new IconView { Source = ImageSource.FromFile(icon) };
            iconView.Style = (Style)FindStaticResource("CornerRadiusIconStyle");
            item.Children.Add(iconView);
            var slider = new Slider();
            slider.SetBinding(Slider.ValueProperty, valuePath);
            slider.Style = (Style)FindStaticResource("SliderStyle");
            if (isEnabledPath != null)
                slider.SetBinding(IsEnabledProperty, isEnabledPath);
            item.Children.Add(slider);
            return item;
        }

        /// <summary>
        /// Looks in the page dictionary first, including merged resources, then falls back to
        /// application resources.
        /// </summary>
        object FindStaticResource(string key) {
            if (Resources.TryGetValue(key, out object value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
