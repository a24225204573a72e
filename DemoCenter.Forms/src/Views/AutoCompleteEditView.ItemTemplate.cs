/*
 * Loads this page's XAML and supplies a data template for employee suggestions.
 * __InitComponentRuntime fills this instance from XAML, then looks up the named autocomplete
 * editor. CreateEmployeeItemTemplate returns a template whose factory builds a grid for each item,
 * binding an icon and two formatted labels.
 */
namespace DemoCenter.Forms.Views
{
	using Xamarin.Forms.Xaml;
	using Xamarin.Forms;
	using Xamarin.Forms.Internals;
    
	public partial class AutoCompleteEditView : global::Xamarin.Forms.ContentPage
	{
		private void __InitComponentRuntime()
		{
			Xamarin.Forms.Xaml.Extensions.LoadFromXaml<AutoCompleteEditView>(this, typeof(global::DemoCenter.Forms.Views.AutoCompleteEditView));
			// Must follow LoadFromXaml, which creates the element registered under this name.
			autocompleteEdit = Xamarin.Forms.NameScopeExtensions.FindByName<global::DevExpress.XamarinForms.Editors.AutoCompleteEdit>(this, "autocompleteEdit");
		}

		private DataTemplate CreateEmployeeItemTemplate()
		{
			// The factory runs for each displayed item, so every item gets its own controls.
			return new DataTemplate(() =>
			{
				Grid grid = new Grid
				{
					HeightRequest = 64d,
					Padding = new Thickness(10d),
					RowSpacing = 4d,
					ColumnSpacing = 4d
				};
				// Two star rows split the height equally between the name and phone lines.
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(64d) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

				Image employeeImage = new Image();
				employeeImage.SetBinding(Image.SourceProperty, "EmployeeIcon");
				Grid.SetRow(employeeImage, 0);
				Grid.SetColumn(employeeImage, 0);
				// Spanning both rows lets the icon sit beside both text lines.
				Grid.SetRowSpan(employeeImage, 2);
				grid.Children.Add(employeeImage);

				Label fullNameLabel = new Label();
				fullNameLabel.SetBinding(Label.FormattedTextProperty, "FormattedFullName");
				Grid.SetRow(fullNameLabel, 0);
				Grid.SetColumn(fullNameLabel, 1);
				fullNameLabel.VerticalOptions = LayoutOptions.End;
				// A dynamic resource lets the text color follow theme changes at runtime.
				fullNameLabel.SetDynamicResource(Label.TextColorProperty, "TextThemeColor");
				grid.Children.Add(fullNameLabel);

				Label phoneLabel = new Label();
				phoneLabel.SetBinding(Label.FormattedTextProperty, "FormattedPhone");
				Grid.SetRow(phoneLabel, 1);
				Grid.SetColumn(phoneLabel, 1);
				// End on the row above and Start here pull the two lines together at the row
				// boundary.
				phoneLabel.VerticalOptions = LayoutOptions.Start;
				phoneLabel.SetDynamicResource(Label.TextColorProperty, "TextThemeColor");
				grid.Children.Add(phoneLabel);

				return grid;
			});
		}
	}
}
