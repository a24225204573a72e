/*
 * Builds the simple-button demo page in code rather than from markup. It merges the shared editor
 * resources and uses a new SimpleButtonViewModel as the binding context. It then creates a preview
 * button whose look is bound to view-model properties, plus a scrollable settings list whose
 * editors bind those same properties, so changing a setting restyles the button. Small factory
 * helpers create each control and resolve its style by key through FindStyle.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;
using DemoCenter.Forms.Demo;

using Color = Xamarin.Forms.Color;
using DevExpress.XamarinForms.Editors;

namespace DemoCenter.Forms.Views {
    [XamlFilePath("DemoModules/Editors/Views/SimpleButtonView.xaml")]
    public partial class SimpleButtonView : ContentPage {
        /// <summary>
        /// Resources are assigned first because every helper resolves its style by key when the
        /// control is created; a key not found at that moment leaves the style null.
        /// </summary>
        private void InitializeComponent() {
            ResourceDictionary resources = new ResourceDictionary();
            resources.MergedDictionaries.Add(new EditorsAndControlsResources());
            Resources = resources;
            SetDynamicResource(VisualElement.BackgroundColorProperty, "BackgroundThemeColor");
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this, true);
            BindingContext = new SimpleButtonViewModel();

            SimpleButton button = new SimpleButton {
                Text = "Button",
                Icon = "smile",
                IconIndent = 7,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            button.SetBinding(SimpleButton.CornerModeProperty, "SelectedCornerMode");
            button.SetBinding(SimpleButton.CornerRadiusProperty, "CornerRadius");
            button.SetBinding(SimpleButton.TextColorProperty, "SelectedTextColor.Color");
            button.SetBinding(VisualElement.BackgroundColorProperty, "SelectedBackgroundColor.Color");
            button.SetBinding(SimpleButton.IconColorProperty, "SelectedIconColor.Color");
            button.SetBinding(SimpleButton.IconVisibleProperty, "ShouldShowIcon");
            button.SetBinding(SimpleButton.BorderColorProperty, "SelectedBorderColor.Color");
            button.SetBinding(SimpleButton.BorderThicknessProperty, "BorderWidth");
            button.SetBinding(SimpleButton.ShowShadowProperty, "ShouldShowShadow");

            Grid previewGrid = new Grid { Style = FindStyle("EditorContainerStyle") };
            previewGrid.Children.Add(button);
            BoxView previewSeparator = CreateSeparator();
            Grid.SetRow(previewSeparator, 1);
            previewGrid.Children.Add(previewSeparator);

            StackLayout settings = new StackLayout { Spacing = 0, Padding = new Thickness(0) };

            settings.Children.Add(CreateLayoutItem(CreateCaption("Text Color"), CreateColorComboBox("SelectedTextColor")));
            settings.Children.Add(CreateSeparator());

            settings.Children.Add(CreateLayoutItem(CreateCaption("Background Color"), CreateColorComboBox("SelectedBackgroundColor")));
            settings.Children.Add(CreateSeparator());

            Grid cornerRadiusGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("topleftcornerradius", "TopLeftCornerRadius", 0, 0));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("toprightcornerradius", "TopRightCornerRadius", 1, 0));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomleftcornerradius", "BottomLeftCornerRadius", 0, 1));
            cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomrightcornerradius", "BottomRightCornerRadius", 1, 1));
            settings.Children.Add(CreateLayoutItem(CreateCaption("Corner Radius"), cornerRadiusGrid));
            settings.Children.Add(CreateSeparator());

            ComboBoxEdit iconColorComboBox = CreateColorComboBox("SelectedIconColor");
            iconColorComboBox.SetBinding(VisualElement.IsVisibleProperty, "ShouldShowIcon");
            settings.Children.Add(CreateLayoutItem(CreateSwitchItem("Icon", "ShouldShowIcon"), iconColorComboBox));
            settings.Children.Add(CreateSeparator());

            ComboBoxEdit borderColorComboBox = CreateColorComboBox("SelectedBorderColor");
            borderColorComboBox.SetBinding(VisualElement.IsVisibleProperty, "ShouldShowBorder");
            StackLayout borderSizeItem = new StackLayout { Style = FindStyle("SliderItemContainerStyle") };
            borderSizeItem.SetBinding(VisualElement.IsVisibleProperty, "ShouldShowBorder");
            borderSizeItem.Children.Add(CreateCaption("Border Size"));
            borderSizeItem.Children.Add(CreateSlider("BorderWidth"));
            settings.Children.Add(CreateLayoutItem(CreateSwitchItem("Border", "ShouldShowBorder"), borderColorComboBox, borderSizeItem));
            settings.Children.Add(CreateSeparator());

            settings.Children.Add(CreateLayoutItem(CreateSwitchItem("Shadow", "ShouldShowShadow")));
            settings.Children.Add(CreateSeparator());

            StackLayout root = new StackLayout { Padding = new Thickness(0, 16), Spacing = 0 };
            root.Children.Add(previewGrid);
            root.Children.Add(new ScrollView { Content = settings });
            Content = root;
        }

        /// <summary>
        /// Page resources are checked before application resources; a missing key or a non-Style
        /// value returns null.
        /// </summary>
        Style FindStyle(string key) {
            if(Resources != null && Resources.TryGetValue(key, out object value))
                return value as Style;
            if(Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }

        BoxView CreateSeparator() {
            return new BoxView { Style = FindStyle("SeparatorStyle") };
        }

        Label CreateCaption(string text) {
            return new Label { Text = text, Style = FindStyle("TextStyle") };
        }

        StackLayout CreateLayoutItem(params View[] children) {
            StackLayout item = new StackLayout { Style = FindStyle("LayoutItemContainerStyle") };
            foreach(View child in children)
                item.Children.Add(child);
            return item;
        }

        ComboBoxEdit CreateColorComboBox(string colorPath) {
            ComboBoxEdit comboBox = new ComboBoxEdit { Style = FindStyle("ColorComboBoxStyle") };
            // One path feeds two bindings: the selected item is the color entry itself, and the
            // start icon is tinted with that entry's Color member.
            comboBox.SetBinding(EditBase.StartIconColorProperty, colorPath + ".Color");
            comboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, colorPath);
            return comboBox;
        }

        Slider CreateSlider(string valuePath) {
            Slider slider = new Slider { Style = FindStyle("SliderStyle") };
            slider.SetBinding(Slider.ValueProperty, valuePath);
            return slider;
        }

        StackLayout CreateSwitchItem(string caption, string toggledPath) {
            StackLayout item = new StackLayout { Style = FindStyle("SwitchItemContainerStyle") };
            item.Children.Add(CreateCaption(caption));
            Switch toggle = new Switch();
            toggle.SetBinding(Switch.IsToggledProperty, toggledPath);
            // Unlike the other helpers, this uses a dynamic resource, so the switch follows later
            // changes to SwitchStyle.
            toggle.SetDynamicResource(VisualElement.StyleProperty, "SwitchStyle");
            item.Children.Add(toggle);
            return item;
        }

        StackLayout CreateCornerRadiusItem(string icon, string valuePath, int column, int row) {
            StackLayout item = new StackLayout { Style = FindStyle("SliderItemContainerStyle") };
            Grid.SetColumn(item, column);
            Grid.SetRow(item, row);
            item.Children.Add(new IconView { Source = icon, Style = FindStyle("CornerRadiusIconStyle") });
            item.Children.Add(CreateSlider(valuePath));
            return item;
        }
    }
}
