/*
 * Builds the combo box editor demo page in code. A state combo box sits above a scrolling list of
 * option rows, and all of them are bound to one ComboBoxEditViewModel. Changing an option in a row
 * restyles the state editor through the shared view model properties. Styles and templates come
 * from GetResource, which looks in the page's own merged dictionary first and then in the
 * application's.
 */
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Editors.Converters;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
	[XamlFilePath("DemoModules/Editors/Views/ComboBoxEditView.xaml")]
	public partial class ComboBoxEditView : ContentPage {
		void InitializeComponent() {
			Resources = new ResourceDictionary();
			Resources.MergedDictionaries.Add(new EditorsAndControlsResources());
			SetDynamicResource(BackgroundColorProperty, "BackgroundThemeColor");
			SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
			BindingContext = new ComboBoxEditViewModel();

			StackLayout rootLayout = new StackLayout {
				Padding = new Thickness(0, 16),
				Spacing = 0
			};

			Grid editorContainer = new Grid();
			editorContainer.Style = (Style)GetResource("EditorContainerStyle");

			ComboBoxEdit stateComboBox = new ComboBoxEdit();
			stateComboBox.LabelText = "State";
			stateComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedState");
			stateComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "States");
			stateComboBox.SetBinding(ComboBoxEdit.IsFilterEnabledProperty, "EnableFilter");
			stateComboBox.PlaceholderText = "Type here to search";
			stateComboBox.SetBinding(EditBase.HelpTextProperty, "ActualHelpText");
			stateComboBox.SetBinding(EditBase.BoxModeProperty, "SelectedBoxMode");
			stateComboBox.SetBinding(ComboBoxEdit.FilterModeProperty, "SelectedFilterMode");
			stateComboBox.SetBinding(EditBase.CornerModeProperty, "SelectedCornerMode");
			stateComboBox.SetBinding(EditBase.CornerRadiusProperty, "CornerRadius");
			stateComboBox.SetBinding(EditBase.FocusedBorderColorProperty, "SelectedAccentColor.Color");
			stateComboBox.SetBinding(EditBase.FocusedLabelColorProperty, "SelectedAccentColor.Color");
			stateComboBox.SetBinding(EditBase.ErrorTextProperty, "ActualErrorText");
			stateComboBox.SetBinding(EditBase.HasErrorProperty, "ActualHasError");
			stateComboBox.VerticalOptions = LayoutOptions.Center;
			stateComboBox.Margin = new Thickness(16, 0);
			editorContainer.Children.Add(stateComboBox);

			BoxView editorSeparator = new BoxView();
			Grid.SetRow(editorSeparator, 1);
			editorSeparator.Style = (Style)GetResource("SeparatorStyle");
			editorContainer.Children.Add(editorSeparator);
			rootLayout.Children.Add(editorContainer);

			ScrollView scrollView = new ScrollView();
			StackLayout optionsLayout = new StackLayout {
				Spacing = 0,
				Padding = new Thickness(0)
			};

			// Filter
			StackLayout filterContainer = new StackLayout();
			filterContainer.Style = (Style)GetResource("LayoutItemContainerStyle");
			StackLayout filterSwitchContainer = new StackLayout();
			filterSwitchContainer.Style = (Style)GetResource("SwitchItemContainerStyle");
			Label filterLabel = new Label { Text = "Enable Filter" };
			filterLabel.Style = (Style)GetResource("TextStyle");
			filterSwitchContainer.Children.Add(filterLabel);
			Switch filterSwitch = new Switch();
			filterSwitch.SetBinding(Switch.IsToggledProperty, "EnableFilter");
			filterSwitch.SetDynamicResource(StyleProperty, "SwitchStyle");
			filterSwitchContainer.Children.Add(filterSwitch);
			filterContainer.Children.Add(filterSwitchContainer);
			ComboBoxEdit filterModeComboBox = new ComboBoxEdit();
			filterModeComboBox.SetBinding(IsVisibleProperty, "EnableFilter");
			filterModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedFilterMode");
			filterModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "FilterModes");
			filterModeComboBox.Style = (Style)GetResource("ComboBoxStyleBase");
			filterContainer.Children.Add(filterModeComboBox);
			optionsLayout.Children.Add(filterContainer);
			optionsLayout.Children.Add(CreateSeparator());

			// Box mode
			StackLayout boxModeContainer = new StackLayout();
			boxModeContainer.Style = (Style)GetResource("LayoutItemContainerStyle");
			Label boxModeLabel = new Label { Text = "Box Mode" };
			boxModeLabel.Style = (Style)GetResource("TextStyle");
			boxModeContainer.Children.Add(boxModeLabel);
			ComboBoxEdit boxModeComboBox = new ComboBoxEdit();
			boxModeComboBox.Style = (Style)GetResource("ComboBoxStyleBase");
			boxModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedBoxMode");
			IValueConverter boxModeConverter = new BoxModeToImageSourceConverterExtension {
				Outlined = ImageSource.FromFile("boxmode_outlined"),
				Filled = ImageSource.FromFile("boxmode_filled")
			}.ProvideValue(null);
			boxModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedBoxMode", converter: boxModeConverter));
			boxModeComboBox.StartIconColor = (Color)GetResource("IconForegroundColor");
			boxModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "BoxModes");
			boxModeComboBox.ItemTemplate = (DataTemplate)GetResource("BoxModeComboBoxItemTemplate");
			boxModeContainer.Children.Add(boxModeComboBox);
			optionsLayout.Children.Add(boxModeContainer);
			optionsLayout.Children.Add(CreateSeparator());

			// Corner mode
			StackLayout cornerModeContainer = new StackLayout();
			cornerModeContainer.Style = (Style)GetResource("LayoutItemContainerStyle");
			Label cornerModeLabel = new Label { Text = "Corner Mode" };
			cornerModeLabel.Style = (Style)GetResource("TextStyle");
			cornerModeContainer.Children.Add(cornerModeLabel);
			ComboBoxEdit cornerModeComboBox = new ComboBoxEdit();
			cornerModeComboBox.Style = (Style)GetResource("ComboBoxStyleBase");
			cornerModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedCornerMode");
			IValueConverter cornerModeConverter = new CornerModeToImageSourceConverterExtension {
				Cut = ImageSource.FromFile("cornermode_cut"),
				Round = ImageSource.FromFile("cornermode_round")
			}.ProvideValue(null);
			cornerModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedCornerMode", converter: cornerModeConverter));
			cornerModeComboBox.StartIconColor = (Color)GetResource("IconForegroundColor");
			cornerModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "CornerModes");
			cornerModeComboBox.ItemTemplate = (DataTemplate)GetResource("CornerModeComboBoxItemTemplate");
			cornerModeContainer.Children.Add(cornerModeComboBox);
			optionsLayout.Children.Add(cornerModeContainer);
			optionsLayout.Children.Add(CreateSeparator());

			// Corner radius
			StackLayout cornerRadiusContainer = new StackLayout();
			cornerRadiusContainer.Style = (Style)GetResource("LayoutItemContainerStyle");
			Label cornerRadiusLabel = new Label { Text = "Corner Radius" };
			cornerRadiusLabel.Style = (Style)GetResource("TextStyle");
			cornerRadiusContainer.Children.Add(cornerRadiusLabel);
			Grid cornerRadiusGrid = new Grid {
				ColumnSpacing = 0,
				RowSpacing = 0
			};
			cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("topleftcornerradius", "TopLeftCornerRadius", false, 0, 0));
			cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("toprightcornerradius", "TopRightCornerRadius", false, 0, 1));
			cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomleftcornerradius", "BottomLeftCornerRadius", true, 1, 0));
			cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("bottomrightcornerradius", "BottomRightCornerRadius", true, 1, 1));
			cornerRadiusContainer.Children.Add(cornerRadiusGrid);
			optionsLayout.Children.Add(cornerRadiusContainer);
			optionsLayout.Children.Add(CreateSeparator());

			// Accent color
			StackLayout accentColorContainer = new StackLayout();
			accentColorContainer.Style = (Style)GetResource("LayoutItemContainerStyle");
			Label accentColorLabel = new Label { Text = "Accent Color" };
			accentColorLabel.Style = (Style)GetResource("TextStyle");
			accentColorContainer.Children.Add(accentColorLabel);
			ComboBoxEdit accentColorComboBox = new ComboBoxEdit();
			accentColorComboBox.SetBinding(EditBase.StartIconColorProperty, "SelectedAccentColor.Color");
			accentColorComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedAccentColor");
			accentColorComboBox.Style = (Style)GetResource("ColorComboBoxStyle");
			accentColorContainer.Children.Add(accentColorComboBox);
			optionsLayout.Children.Add(accentColorContainer);
			optionsLayout.Children.Add(CreateSeparator());

			// Help text
			StackLayout helpTextContainer = new StackLayout();
			helpTextContainer.Style = (Style)GetResource("LayoutItemContainerStyle");
			StackLayout helpTextSwitchContainer = new StackLayout();
			helpTextSwitchContainer.Style = (Style)GetResource("SwitchItemContainerStyle");
			Label helpTextLabel = new Label { Text = "Help Text" };
			helpTextLabel.Style = (Style)GetResource("TextStyle");
			helpTextSwitchContainer.Children.Add(helpTextLabel);
			Switch helpTextSwitch = new Switch();
			helpTextSwitch.SetBinding(Switch.IsToggledProperty, "ShowHelpText");
			helpTextSwitch.SetDynamicResource(StyleProperty, "SwitchStyle");
			helpTextSwitchContainer.Children.Add(helpTextSwitch);
			helpTextContainer.Children.Add(helpTextSwitchContainer);
			optionsLayout.Children.Add(helpTextContainer);
			optionsLayout.Children.Add(CreateSeparator());

			// Buttons
			StackLayout buttonsLayout = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				Spacing = 8,
				Margin = new Thickness(16)
			};
			SimpleButton toggleErrorButton = new SimpleButton { Text = "Toggle Error" };
			toggleErrorButton.SetBinding(SimpleButton.CommandProperty, "ToggleErrorCommand");
			toggleErrorButton.HorizontalOptions = LayoutOptions.FillAndExpand;
			buttonsLayout.Children.Add(toggleErrorButton);
			SimpleButton resetButton = new SimpleButton { Text = "Reset to Default" };
			resetButton.SetBinding(SimpleButton.CommandProperty, "ResetToDefaultCommand");
			resetButton.HorizontalOptions = LayoutOptions.FillAndExpand;
			buttonsLayout.Children.Add(resetButton);
			optionsLayout.Children.Add(buttonsLayout);

			scrollView.Content = optionsLayout;
			rootLayout.Children.Add(scrollView);
			Content = rootLayout;
		}

		BoxView CreateSeparator() {
			BoxView separator = new BoxView();
			separator.Style = (Style)GetResource("SeparatorStyle");
			return separator;
		}

		/// <summary>
		/// Row and column zero are the grid defaults, so they are set only when nonzero. The bottom
		/// two sliders also bind IsEnabled to CanSetBottomCorners.
		/// </summary>
		StackLayout CreateCornerRadiusItem(string icon, string valuePath, bool isBottomCorner, int row, int column) {
			StackLayout container = new StackLayout();
			container.Style = (Style)GetResource("SliderItemContainerStyle");
			if (column != 0)
				Grid.SetColumn(container, column);
			if (row != 0)
				Grid.SetRow(container, row);
			IconView iconView = new IconView();
			iconView.SetValue(Image.SourceProperty, ImageSource.FromFile(icon));
			iconView.Style = (Style)GetResource("CornerRadiusIconStyle");
			container.Children.Add(iconView);
			Slider slider = new Slider();
			slider.SetBinding(Slider.ValueProperty, valuePath);
			slider.Style = (Style)GetResource("SliderStyle");
			if (isBottomCorner)
				slider.SetBinding(IsEnabledProperty, "CanSetBottomCorners");
			container.Children.Add(slider);
			return container;
		}

		/// <summary>
		/// A key found in neither dictionary yields null. A (Style) cast of null leaves the default
		/// style, but unboxing null to (Color) throws.
		/// </summary>
		object GetResource(string key) {
			if (Resources != null && Resources.TryGetValue(key, out object value))
				return value;
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}
	}
}
