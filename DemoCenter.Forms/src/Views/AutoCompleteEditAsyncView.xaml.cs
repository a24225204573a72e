/*
 * Builds a person-search auto-complete demo page in code. The editor sits above a scrollable
 * settings panel, and both bind to one view model, so the box mode, corner, accent and help-text
 * settings restyle the editor live. An asynchronous provider supplies suggestions by passing the
 * typed text and a cancellation token to the view model's query.
 */
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.DemoModules.Editors.Converters;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
	[XamlFilePath("DemoModules/Editors/Views/AutoCompleteEditAsyncView.xaml")]
	public partial class AutoCompleteEditAsyncView : ContentPage {
		public AutoCompleteEditAsyncView() {
			InitializeComponent();
		}

		void InitializeComponent() {
			ResourceDictionary resources = new ResourceDictionary();
			resources.MergedDictionaries.Add(new EditorsAndControlsResources());
			Resources = resources;
			SetDynamicResource(BackgroundColorProperty, "BackgroundThemeColor");
			SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
			BindingContext = new AutoCompleteEditAsyncViewModel();

			StackLayout root = new StackLayout {
				Padding = new Thickness(0, 16),
				Spacing = 0
			};

			Grid editorContainer = new Grid {
				Style = (Style)FindStaticResource("EditorContainerStyle")
			};

			AutoCompleteEdit autoCompleteEdit = new AutoCompleteEdit {
				LabelText = "Person",
				DisplayMember = "FullName",
				PlaceholderText = "Type here to search",
				NoSuggestionsText = "Not found",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(16, 0)
			};
			autoCompleteEdit.SetBinding(EditBase.HelpTextProperty, "ActualHelpText");
			autoCompleteEdit.SetBinding(EditBase.BoxModeProperty, "SelectedBoxMode");
			autoCompleteEdit.SetBinding(EditBase.CornerModeProperty, "SelectedCornerMode");
			autoCompleteEdit.SetBinding(EditBase.CornerRadiusProperty, "CornerRadius");
			autoCompleteEdit.SetBinding(EditBase.FocusedBorderColorProperty, "SelectedAccentColor.Color");
			autoCompleteEdit.SetBinding(EditBase.FocusedLabelColorProperty, "SelectedAccentColor.Color");
			autoCompleteEdit.SetBinding(EditBase.ErrorTextProperty, "ActualErrorText");
			autoCompleteEdit.SetBinding(EditBase.HasErrorProperty, "ActualHasError");
			autoCompleteEdit.SetBinding(AutoCompleteEdit.WaitIndicatorColorProperty, "SelectedAccentColor.Color");

			AsyncItemsSourceProvider itemsSourceProvider = new AsyncItemsSourceProvider();
			itemsSourceProvider.SetValue(AsyncItemsSourceProvider.CharacterCountThresholdProperty, 1);
			itemsSourceProvider.SetValue(AsyncItemsSourceProvider.RequestDelayProperty, 500);
			itemsSourceProvider.SuggestionsRequested += OnAsyncItemsSourceProviderSuggestionsRequested;
			autoCompleteEdit.SetValue(AutoCompleteEdit.ItemsSourceProviderProperty, itemsSourceProvider);
			autoCompleteEdit.SetValue(ItemsEditBase.ItemTemplateProperty, new DataTemplate(LoadSuggestionItemTemplate));
			editorContainer.Children.Add(autoCompleteEdit);

			BoxView editorSeparator = CreateSeparator();
			Grid.SetRow(editorSeparator, 1);
			editorContainer.Children.Add(editorSeparator);
			root.Children.Add(editorContainer);

			StackLayout settings = new StackLayout {
				Spacing = 0,
				Padding = new Thickness(0)
			};

			StackLayout boxModeItem = CreateLayoutItem("Box Mode");
			ComboBoxEdit boxModeComboBox = new ComboBoxEdit {
				Style = (Style)FindStaticResource("ComboBoxStyleBase")
			};
			BoxModeToImageSourceConverterExtension boxModeConverter = new BoxModeToImageSourceConverterExtension {
				Outlined = "boxmode_outlined",
				Filled = "boxmode_filled"
			};
			boxModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedBoxMode");
			boxModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedBoxMode", converter: boxModeConverter.ProvideValue(null)));
			boxModeComboBox.StartIconColor = (Color)FindStaticResource("IconForegroundColor");
			boxModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "BoxModes");
			boxModeComboBox.ItemTemplate = (DataTemplate)FindStaticResource("BoxModeComboBoxItemTemplate");
			boxModeItem.Children.Add(boxModeComboBox);
			settings.Children.Add(boxModeItem);
			settings.Children.Add(CreateSeparator());

			StackLayout cornerModeItem = CreateLayoutItem("Corner Mode");
			ComboBoxEdit cornerModeComboBox = new ComboBoxEdit {
				Style = (Style)FindStaticResource("ComboBoxStyleBase")
			};
			CornerModeToImageSourceConverterExtension cornerModeConverter = new CornerModeToImageSourceConverterExtension {
				Cut = "cornermode_cut",
				Round = "cornermode_round"
			};
			cornerModeComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedCornerMode");
			cornerModeComboBox.SetBinding(EditBase.StartIconProperty, new Binding("SelectedCornerMode", converter: cornerModeConverter.ProvideValue(null)));
			cornerModeComboBox.StartIconColor = (Color)FindStaticResource("IconForegroundColor");
			cornerModeComboBox.SetBinding(ItemsEditBase.ItemsSourceProperty, "CornerModes");
			cornerModeComboBox.ItemTemplate = (DataTemplate)FindStaticResource("CornerModeComboBoxItemTemplate");
			cornerModeItem.Children.Add(cornerModeComboBox);
			settings.Children.Add(cornerModeItem);
			settings.Children.Add(CreateSeparator());

			StackLayout cornerRadiusItem = CreateLayoutItem("Corner Radius");
			Grid cornerRadiusGrid = new Grid {
				ColumnSpacing = 0,
				RowSpacing = 0
			};
			cornerRadiusGrid.Children.Add(CreateCornerRadiusItem("topleftcornerradius", "TopLeftCornerRadius", null));
			StackLayout topRightItem = CreateCornerRadiusItem("toprightcornerradius", "TopRightCornerRadius", null);
			Grid.SetColumn(topRightItem, 1);
			cornerRadiusGrid.Children.Add(topRightItem);
			StackLayout bottomLeftItem = CreateCornerRadiusItem("bottomleftcornerradius", "BottomLeftCornerRadius", "CanSetBottomCorners");
			Grid.SetRow(bottomLeftItem, 1);
			cornerRadiusGrid.Children.Add(bottomLeftItem);
			StackLayout bottomRightItem = CreateCornerRadiusItem("bottomrightcornerradius", "BottomRightCornerRadius", "CanSetBottomCorners");
			Grid.SetColumn(bottomRightItem, 1);
			Grid.SetRow(bottomRightItem, 1);
			cornerRadiusGrid.Children.Add(bottomRightItem);
			cornerRadiusItem.Children.Add(cornerRadiusGrid);
			settings.Children.Add(cornerRadiusItem);
			settings.Children.Add(CreateSeparator());

			StackLayout accentColorItem = CreateLayoutItem("Accent Color");
			ComboBoxEdit accentColorComboBox = new ComboBoxEdit();
			accentColorComboBox.SetBinding(EditBase.StartIconColorProperty, "SelectedAccentColor.Color");
			accentColorComboBox.SetBinding(ComboBoxEdit.SelectedItemProperty, "SelectedAccentColor");
			accentColorComboBox.Style = (Style)FindStaticResource("ColorComboBoxStyle");
			accentColorItem.Children.Add(accentColorComboBox);
			settings.Children.Add(accentColorItem);
			settings.Children.Add(CreateSeparator());

			StackLayout helpTextItem = new StackLayout {
				Style = (Style)FindStaticResource("LayoutItemContainerStyle")
			};
			StackLayout helpTextSwitchContainer = new StackLayout {
				Style = (Style)FindStaticResource("SwitchItemContainerStyle")
			};
			helpTextSwitchContainer.Children.Add(CreateTextLabel("Help Text"));
			Switch helpTextSwitch = new Switch();
			helpTextSwitch.SetBinding(Switch.IsToggledProperty, "ShowHelpText");
			helpTextSwitch.SetDynamicResource(StyleProperty, "SwitchStyle");
			helpTextSwitchContainer.Children.Add(helpTextSwitch);
			helpTextItem.Children.Add(helpTextSwitchContainer);
			settings.Children.Add(helpTextItem);
			settings.Children.Add(CreateSeparator());

			StackLayout buttons = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				Spacing = 8,
				Margin = new Thickness(16)
			};
			SimpleButton toggleErrorButton = new SimpleButton {
				Text = "Toggle Error",
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			toggleErrorButton.SetBinding(SimpleButton.CommandProperty, "ToggleErrorCommand");
			buttons.Children.Add(toggleErrorButton);
			SimpleButton resetButton = new SimpleButton {
				Text = "Reset to Default",
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			resetButton.SetBinding(SimpleButton.CommandProperty, "ResetToDefaultCommand");
			buttons.Children.Add(resetButton);
			settings.Children.Add(buttons);

			root.Children.Add(new ScrollView { Content = settings });
			Content = root;
		}

		StackLayout CreateLayoutItem(string caption) {
			StackLayout item = new StackLayout {
				Style = (Style)FindStaticResource("LayoutItemContainerStyle")
			};
			item.Children.Add(CreateTextLabel(caption));
			return item;
		}

		Label CreateTextLabel(string text) {
			return new Label {
				Text = text,
				Style = (Style)FindStaticResource("TextStyle")
			};
		}

		BoxView CreateSeparator() {
			return new BoxView {
				Style = (Style)FindStaticResource("SeparatorStyle")
			};
		}

		/// <summary>
		/// Top corners pass a null isEnabledPath and keep their sliders enabled, while bottom
		/// corners follow CanSetBottomCorners.
		/// </summary>
		StackLayout CreateCornerRadiusItem(string icon, string valuePath, string isEnabledPath) {
			StackLayout item = new StackLayout {
				Style = (Style)FindStaticResource("SliderItemContainerStyle")
			};
			IconView iconView = new IconView();
			iconView.SetValue(Image.SourceProperty, (ImageSource)icon);
			iconView.Style = (Style)FindStaticResource("CornerRadiusIconStyle");
			item.Children.Add(iconView);
			Slider slider = new Slider();
			slider.SetBinding(Slider.ValueProperty, valuePath);
			slider.Style = (Style)FindStaticResource("SliderStyle");
			if (isEnabledPath != null)
				slider.SetBinding(IsEnabledProperty, isEnabledPath);
			item.Children.Add(slider);
			return item;
		}

		void OnAsyncItemsSourceProviderSuggestionsRequested(object sender, SuggestionsRequestEventArgs e) {
			var viewModel = (AutoCompleteEditAsyncViewModel)BindingContext;
			// The query is handed over as a delegate, so the provider decides when it runs and can
			// cancel it through the token.
			e.Request = () => viewModel.QueryPeople(e.Text, e.CancellationToken);
		}

		object LoadSuggestionItemTemplate() {
			Label label = new Label { Padding = new Thickness(12), VerticalTextAlignment = TextAlignment.Center };
			label.SetBinding(Label.TextProperty, "FullName");
			label.SetDynamicResource(Label.TextColorProperty, "TextThemeColor");
			return label;
		}

		/// <summary>
		/// Returns null when neither the page's nor the application's resources hold the key.
		/// </summary>
		object FindStaticResource(string key) {
			if (Resources != null && Resources.TryGetValue(key, out object value))
				return value;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}
	}
}
