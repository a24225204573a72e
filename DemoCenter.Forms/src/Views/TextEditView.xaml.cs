/*
 * Builds a demo page in code for the TextEdit editor. A single TextEdit sits at the top, and a
 * scrolling list of settings controls sits below it. Both bind to the same TextEditViewModel, so
 * changing a combo box, slider, switch or button restyles the editor. InitializeComponent sets up
 * resources and the binding context before creating any control. The helper factories then fetch
 * named styles through GetResource.
 */
using System.Collections.Generic;
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Editors.Converters;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views
{
    [XamlFilePath("DemoModules/Editors/Views/TextEditView.xaml")]
    public partial class TextEditView : ContentPage
    {
        public TextEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resources is replaced first because every later GetResource call searches this page
        /// dictionary before the application's.
        /// </summary>
        void InitializeComponent()
        {
            Resources = new ResourceDictionary();
            Resources.MergedDictionaries.Add(new EditorsAndControlsResources());
            SetDynamicResource(BackgroundColorProperty, "BackgroundThemeColor");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            BindingContext = new TextEditViewModel();

            StackLayout root = new StackLayout { Padding = new Thickness(0, 16), Spacing = 0 };

            Grid editorContainer = new Grid { Style = GetResource<Style>("EditorContainerStyle") };
            TextEdit textEdit = new TextEdit
            {
                LabelText = "Label",
                PlaceholderText = "Placeholder",
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(16, 0)
            };
            textEdit.SetBinding(EditBase.HelpTextProperty, "ActualHelpText");
            textEdit.SetBinding(TextEditBase.MaxCharacterCountProperty, "ActualMaxCharacterCount");
            textEdit.SetBinding(EditBase.BoxModeProperty, "SelectedBoxMode");
            textEdit.SetBinding(EditBase.CornerModeProperty, "SelectedCornerMode");
            textEdit.SetBinding(EditBase.CornerRadiusProperty, "CornerRadius");
            textEdit.SetBinding(EditBase.FocusedBorderColorProperty, "SelectedAccentColor.Color");
            textEdit.SetBinding(EditBase.FocusedLabelColorProperty, "SelectedAccentColor.Color");
            textEdit.SetBinding(EditBase.ErrorTextProperty, "ActualErrorText");
            textEdit.SetBinding(EditBase.HasErrorProperty, "ActualHasError");
            editorContainer.Children.Add(textEdit);
            BoxView editorSeparator = CreateSeparator();
            Grid.SetRow(editorSeparator, 1);
            editorContainer.Children.Add(editorSeparator);
            root.Children.Add(editorContainer);

            StackLayout settings = new StackLayout { Spacing = 0, Padding = new Thickness(0) };

            BoxModeToImageSourceConverterExtension boxModeConverter = new BoxModeToImageSourceConverterExtension
            {
                Outlined = ImageSource.FromFile("boxmode_outlined"),
                Filled = ImageSource.FromFile("boxmode_filled")
            };
            ComboBoxEdit boxModeComboBox = new ComboBoxEdit { Style = GetResource<Style>("ComboBoxStyleBase") };
            boxModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedBoxMode");
            boxModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedBoxMode",
                converter: boxModeConverter.ProvideValue(null)));
            boxModeComboBox.StartIconColor = GetResource<Color>("IconForegroundColor");
            boxModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "BoxModes");
            boxModeComboBox.ItemTemplate = GetResource<DataTemplate>("BoxModeComboBoxItemTemplate");
            settings.Children.Add(CreateLayoutItem("Box Mode", boxModeComboBox));
            settings.Children.Add(CreateSeparator());

            CornerModeToImageSourceConverterExtension cornerModeConverter = new CornerModeToImageSourceConverterExtension
            {
                Cut = ImageSource.FromFile("cornermode_cut"),
                Round = ImageSource.FromFile("cornermode_round")
            };
            ComboBoxEdit cornerModeComboBox = new ComboBoxEdit { Style = GetResource<Style>("ComboBoxStyleBase") };
            cornerModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedCornerMode");
            cornerModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedCornerMode",
                converter: cornerModeConverter.ProvideValue(null)));
            cornerModeComboBox.StartIconColor = GetResource<Color>("IconForegroundColor");
            cornerModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "CornerModes");
            cornerModeComboBox.ItemTemplate = GetResource<DataTemplate>("CornerModeComboBoxItemTemplate");
            settings.Children.Add(CreateLayoutItem("Corner Mode", cornerModeComboBox));
            settings.Children.Add(CreateSeparator());

            Grid cornerRadiusGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("topleftcornerradius", "TopLeftCornerRadius", 0, 0, false));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("toprightcornerradius", "TopRightCornerRadius", 1, 0, false));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomleftcornerradius", "BottomLeftCornerRadius", 0, 1, true));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomrightcornerradius", "BottomRightCornerRadius", 1, 1, true));
            settings.Children.Add(CreateLayoutItem("Corner Radius", cornerRadiusGrid));
            settings.Children.Add(CreateSeparator());

            ComboBoxEdit accentColorComboBox = new ComboBoxEdit();
            accentColorComboBox.SetBinding(EditBase.StartIconColorProperty, "SelectedAccentColor.Color");
            accentColorComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedAccentColor");
            accentColorComboBox.Style = GetResource<Style>("ColorComboBoxStyle");
            settings.Children.Add(CreateLayoutItem("Accent Color", accentColorComboBox));
            settings.Children.Add(CreateSeparator());

            settings.Children.Add(CreateSwitchItem("Help Text", "ShowHelpText"));
            settings.Children.Add(CreateSeparator());

            settings.Children.Add(CreateSwitchItem("Character Counter", "ShowCharacterCounter"));
            settings.Children.Add(CreateSeparator());

            StackLayout buttons = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 8,
                Margin = new Thickness(16)
            };
            SimpleButton toggleErrorButton = new SimpleButton
            {
                Text = "Toggle Error",
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            toggleErrorButton.SetBinding(SimpleButton.CommandProperty, "ToggleErrorCommand");
            buttons.Children.Add(toggleErrorButton);
            SimpleButton resetButton = new SimpleButton
            {
                Text = "Reset to Default",
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            resetButton.SetBinding(SimpleButton.CommandProperty, "ResetToDefaultCommand");
            buttons.Children.Add(resetButton);
            settings.Children.Add(buttons);

            root.Children.Add(new ScrollView { Content = settings });
            Content = root;
        }

        T GetResource<T>(string key)
        {
            object value;
            // Lookup order: the page's own resources, including the merged
            // EditorsAndControlsResources, then application resources. A missing key throws
            // instead of returning null.
            if (Resources.TryGetValue(key, out value))
                return (T)value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return (T)value;
            throw new KeyNotFoundException(key);
        }

        BoxView CreateSeparator()
        {
            return new BoxView { Style = GetResource<Style>("SeparatorStyle") };
        }

        Label CreateTextLabel(string text)
        {
            return new Label { Text = text, Style = GetResource<Style>("TextStyle") };
        }

        StackLayout CreateLayoutItem(string caption, View content)
        {
            StackLayout item = new StackLayout { Style = GetResource<Style>("LayoutItemContainerStyle") };
            item.Children.Add(CreateTextLabel(caption));
            item.Children.Add(content);
            return item;
        }

        StackLayout CreateCornerRadiusItem(string icon, string valuePath, int column, int row, bool isBottomCorner)
        {
            StackLayout item = new StackLayout { Style = GetResource<Style>("SliderItemContainerStyle") };
            // Grid row and column already default to 0, so only nonzero positions need setting.
            if (column != 0)
                Grid.SetColumn(item, column);
            if (row != 0)
                Grid.SetRow(item, row);
            IconView iconView = new IconView
            {
                Source = ImageSource.FromFile(icon),
                Style = GetResource<Style>("CornerRadiusIconStyle")
            };
            item.Children.Add(iconView);
            Slider slider = new Slider();
            slider.SetBinding(Slider.ValueProperty, valuePath);
            slider.Style = GetResource<Style>("SliderStyle");
            // Only the two bottom sliders follow CanSetBottomCorners, so they can be disabled
            // while the top ones stay usable.
            if (isBottomCorner)
                slider.SetBinding(IsEnabledProperty, "CanSetBottomCorners");
            item.Children.Add(slider);
            return item;
        }

        StackLayout CreateSwitchItem(string caption, string isToggledPath)
        {
            StackLayout item = new StackLayout { Style = GetResource<Style>("LayoutItemContainerStyle") };
            StackLayout switchContainer = new StackLayout { Style = GetResource<Style>("SwitchItemContainerStyle") };
            switchContainer.Children.Add(CreateTextLabel(caption));
            Switch toggle = new Switch();
            toggle.SetBinding(Switch.IsToggledProperty, isToggledPath);
            // A dynamic resource keeps tracking the key, so a later replacement of SwitchStyle
            // restyles the switch.
            toggle.SetDynamicResource(StyleProperty, "SwitchStyle");
            switchContainer.Children.Add(toggle);
            item.Children.Add(switchContainer);
            return item;
        }
    }
}
