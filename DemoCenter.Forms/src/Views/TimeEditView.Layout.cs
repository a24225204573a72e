/*
 * Builds in code a page with one TimeEdit whose format, box and corner modes, corner radii, accent
 * colour, help text and error state bind to a TimeEditViewModel. Below it, a scrolling list of
 * combo boxes, sliders, a switch and two command buttons edits those same view model properties.
 * Styles, templates and colours are fetched by key through FindStaticResource.
 */
using System.Collections.Generic;
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Editors.Converters;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using iOSPage = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page;

namespace DemoCenter.Forms.Views {
    [XamlFilePath("DemoModules/Editors/Views/TimeEditView.xaml")]
    public partial class TimeEditView : global::Xamarin.Forms.ContentPage {
        TimeEdit timeEdit;

        /// <summary>
        /// Resources and BindingContext are assigned before any control is built.
        /// FindStaticResource reads Resources at once, and the string bindings resolve against the
        /// view model set there.
        /// </summary>
        void InitializeComponent() {
            timeEdit = new TimeEdit();
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("timeEdit", timeEdit);
            if (timeEdit.StyleId == null)
                timeEdit.StyleId = "timeEdit";

            var resources = new ResourceDictionary();
            resources.MergedDictionaries.Add(new EditorsAndControlsResources());
            Resources = resources;
            SetDynamicResource(BackgroundColorProperty, "BackgroundThemeColor");
            SetValue(iOSPage.UseSafeAreaProperty, true);
            BindingContext = new TimeEditViewModel();

            var root = new StackLayout { Padding = new Thickness(0, 16), Spacing = 0 };

            var editorContainer = new Grid { Style = (Style)FindStaticResource("EditorContainerStyle") };
            timeEdit.LabelText = "Time";
            timeEdit.SetBinding(TimeEdit.TimeFormatModeProperty, "SelectedTimeFormatMode.Value");
            timeEdit.SetBinding(EditBase.HelpTextProperty, "ActualHelpText");
            timeEdit.SetBinding(EditBase.BoxModeProperty, "SelectedBoxMode");
            timeEdit.SetBinding(EditBase.CornerModeProperty, "SelectedCornerMode");
            timeEdit.SetBinding(EditBase.CornerRadiusProperty, "CornerRadius");
            timeEdit.SetBinding(EditBase.FocusedBorderColorProperty, "SelectedAccentColor.Color");
            timeEdit.SetBinding(EditBase.FocusedLabelColorProperty, "SelectedAccentColor.Color");
            timeEdit.SetBinding(EditBase.ErrorTextProperty, "ActualErrorText");
            timeEdit.SetBinding(EditBase.HasErrorProperty, "ActualHasError");
            timeEdit.VerticalOptions = LayoutOptions.Center;
            timeEdit.Margin = new Thickness(16, 0);
            editorContainer.Children.Add(timeEdit);
            var editorSeparator = CreateSeparator();
            Grid.SetRow(editorSeparator, 1);
            editorContainer.Children.Add(editorSeparator);
            root.Children.Add(editorContainer);

            var options = new StackLayout { Spacing = 0, Padding = new Thickness(0) };

            var timeFormatItem = CreateItemContainer("Time Format Mode");
            var timeFormatComboBox = new ComboBoxEdit {
                Style = (Style)FindStaticResource("ComboBoxStyleBase"),
                DisplayMember = "Name",
                ValueMember = "Value"
            };
            timeFormatComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedTimeFormatMode");
            timeFormatComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "TimeFormatModes");
            timeFormatItem.Children.Add(timeFormatComboBox);
            options.Children.Add(timeFormatItem);
            var timeFormatSeparator = CreateSeparator();
            Grid.SetRow(timeFormatSeparator, 1);
            options.Children.Add(timeFormatSeparator);

            var boxModeItem = CreateItemContainer("Box Mode");
            var boxModeComboBox = new ComboBoxEdit { Style = (Style)FindStaticResource("ComboBoxStyleBase") };
            boxModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedBoxMode");
            var boxModeConverter = new BoxModeToImageSourceConverterExtension {
                Outlined = ImageSource.FromFile("boxmode_outlined"),
                Filled = ImageSource.FromFile("boxmode_filled")
            }.ProvideValue(null);
            boxModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedBoxMode", converter: boxModeConverter));
            boxModeComboBox.StartIconColor = (Color)FindStaticResource("IconForegroundColor");
            boxModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "BoxModes");
            boxModeComboBox.ItemTemplate = (DataTemplate)FindStaticResource("BoxModeComboBoxItemTemplate");
            boxModeItem.Children.Add(boxModeComboBox);
            options.Children.Add(boxModeItem);
            options.Children.Add(CreateSeparator());

            var cornerModeItem = CreateItemContainer("Corner Mode");
            var cornerModeComboBox = new ComboBoxEdit { Style = (Style)FindStaticResource("ComboBoxStyleBase") };
            cornerModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedCornerMode");
            var cornerModeConverter = new CornerModeToImageSourceConverterExtension {
                Cut = ImageSource.FromFile("cornermode_cut"),
                Round = ImageSource.FromFile("cornermode_round")
            }.ProvideValue(null);
            cornerModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedCornerMode", converter: cornerModeConverter));
            cornerModeComboBox.StartIconColor = (Color)FindStaticResource("IconForegroundColor");
            cornerModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "CornerModes");
            cornerModeComboBox.ItemTemplate = (DataTemplate)FindStaticResource("CornerModeComboBoxItemTemplate");
            cornerModeItem.Children.Add(cornerModeComboBox);
            options.Children.Add(cornerModeItem);
            options.Children.Add(CreateSeparator());

            var cornerRadiusItem = CreateItemContainer("Corner Radius");
            var cornerRadiusGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            cornerRadiusGrid.Children.Add(CreateCornerRadiusSlider("topleftcornerradius", "TopLeftCornerRadius", false, 0, 0));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusSlider("toprightcornerradius", "TopRightCornerRadius", false, 1, 0));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusSlider("bottomleftcornerradius", "BottomLeftCornerRadius", true, 0, 1));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusSlider("bottomrightcornerradius", "BottomRightCornerRadius", true, 1, 1));
            cornerRadiusItem.Children.Add(cornerRadiusGrid);
            options.Children.Add(cornerRadiusItem);
            options.Children.Add(CreateSeparator());

            var accentColorItem = CreateItemContainer("Accent Color");
            var accentColorComboBox = new ComboBoxEdit();
            accentColorComboBox.SetBinding(EditBase.StartIconColorProperty, "SelectedAccentColor.Color");
            accentColorComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedAccentColor");
            accentColorComboBox.Style = (Style)FindStaticResource("ColorComboBoxStyle");
            accentColorItem.Children.Add(accentColorComboBox);
            options.Children.Add(accentColorItem);
            options.Children.Add(CreateSeparator());

            var helpTextItem = new StackLayout { Style = (Style)FindStaticResource("LayoutItemContainerStyle") };
            var helpTextSwitchContainer = new StackLayout { Style = (Style)FindStaticResource("SwitchItemContainerStyle") };
            helpTextSwitchContainer.Children.Add(new Label { Text = "Help Text", Style = (Style)FindStaticResource("TextStyle") });
            var helpTextSwitch = new Switch();
            helpTextSwitch.SetBinding(Switch.IsToggledProperty, "ShowHelpText");
            helpTextSwitch.SetDynamicResource(StyleProperty, "SwitchStyle");
            helpTextSwitchContainer.Children.Add(helpTextSwitch);
            helpTextItem.Children.Add(helpTextSwitchContainer);
            options.Children.Add(helpTextItem);
            options.Children.Add(CreateSeparator());

            var buttons = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Spacing = 8,
                Margin = new Thickness(16)
            };
            var toggleErrorButton = new SimpleButton { Text = "Toggle Error" };
            toggleErrorButton.SetBinding(SimpleButton.CommandProperty, "ToggleErrorCommand");
            toggleErrorButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            buttons.Children.Add(toggleErrorButton);
            var resetButton = new SimpleButton { Text = "Reset to Default" };
            resetButton.SetBinding(SimpleButton.CommandProperty, "ResetToDefaultCommand");
            resetButton.HorizontalOptions = LayoutOptions.FillAndExpand;
            buttons.Children.Add(resetButton);
            options.Children.Add(buttons);

            root.Children.Add(new ScrollView { Content = options });
            Content = root;
        }

        StackLayout CreateItemContainer(string caption) {
            var container = new StackLayout { Style = (Style)FindStaticResource("LayoutItemContainerStyle") };
            container.Children.Add(new Label { Text = caption, Style = (Style)FindStaticResource("TextStyle") });
            return container;
        }

        BoxView CreateSeparator() {
            return new BoxView { Style = (Style)FindStaticResource("SeparatorStyle") };
        }

        /// <summary>
        /// column and row place the container in the 2x2 corner-radius grid; a zero is skipped
        /// because it is already the grid default. Only sliders built with bottomCorner set get
        /// IsEnabled bound to CanSetBottomCorners.
        /// </summary>
        StackLayout CreateCornerRadiusSlider(string icon, string valuePath, bool bottomCorner, int column, int row) {
            var container = new StackLayout { Style = (Style)FindStaticResource("SliderItemContainerStyle") };
            if (column != 0)
                Grid.SetColumn(container, column);
            if (row != 0)
                Grid.SetRow(container, row);
            container.Children.Add(new IconView {
                Source = ImageSource.FromFile(icon),
                Style = (Style)FindStaticResource("CornerRadiusIconStyle")
            });
            var slider = new Slider();
            slider.SetBinding(Slider.ValueProperty, valuePath);
            slider.Style = (Style)FindStaticResource("SliderStyle");
            if (bottomCorner)
                slider.SetBinding(IsEnabledProperty, "CanSetBottomCorners");
            container.Children.Add(slider);
            return container;
        }

        /// <summary>
        /// Checks this page's Resources first, then the application's, and throws
        /// KeyNotFoundException when neither has the key. The value is read once, so later changes
        /// to either dictionary do not reach controls already built.
        /// </summary>
        object FindStaticResource(string key) {
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
