/*
 * Builds each row of the mail list: a ViewCell whose grid has three columns. The first holds a
 * 46-unit avatar, a category color with the sender's avatar text laid over it. The second stacks
 * sender, subject and body lines, and the third shows the sent time. Values fetched through
 * FindStaticResource are fixed when the row is built, while SetDynamicResource values follow later
 * changes to their keys. FindStaticResource relies on parentValues, which the page assigns after
 * creating the template and before any row is loaded.
 */
#pragma warning disable
namespace DemoCenter.Forms.Views
{
	public partial class DrawerMailBoxView : global::Xamarin.Forms.ContentPage
	{
		private sealed partial class MailTemplateLoader
		{
			/// <summary>
			/// The DataTemplate calls this for each cell it creates. Because the list uses
			/// RecycleElement caching, a built cell can be rebound to other messages instead of
			/// being rebuilt.
			/// </summary>
			internal object LoadDataTemplate ()
			{
				global::Xamarin.Forms.ViewCell cell = new global::Xamarin.Forms.ViewCell();
				// Each cell gets its own NameScope, separate from the page's scope and from other
				// rows.
				global::Xamarin.Forms.Internals.NameScope.SetNameScope(cell, new global::Xamarin.Forms.Internals.NameScope());

				global::Xamarin.Forms.Grid grid = new global::Xamarin.Forms.Grid {ColumnSpacing = 16, Padding = new global::Xamarin.Forms.Thickness(16, 16)};
				// The grid's color is read once as a static resource, while the text stack and
				// labels below take the same key as a dynamic resource and follow later changes to
				// it.
				grid.BackgroundColor = (global::Xamarin.Forms.Color)FindStaticResource("BackgroundThemeColor");
				// The 46-unit first column matches the avatar views' 46 × 46 requests. The text
				// column takes the rest, and the date column is sized to its text.
				grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition {Width = (global::Xamarin.Forms.GridLength)new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("46")});
				grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition {Width = (global::Xamarin.Forms.GridLength)new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*")});
				grid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition {Width = (global::Xamarin.Forms.GridLength)new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto")});

				// Both children are added without constraints and both request 46 × 46, so the
				// avatar label lies on top of the color item.
				global::Xamarin.Forms.RelativeLayout avatarLayout = new global::Xamarin.Forms.RelativeLayout();
				global::Xamarin.Forms.Grid.SetColumn(avatarLayout, 0);

				// The color item shows only the row's CategoryColor, with its flag hidden.
				global::DevExpress.XamarinForms.Editors.ColorItem categoryColorItem = new global::DevExpress.XamarinForms.Editors.ColorItem {HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Start, VerticalOptions = global::Xamarin.Forms.LayoutOptions.StartAndExpand, ShowFlag = false, WidthRequest = 46, HeightRequest = 46};
				categoryColorItem.SetBinding(global::DevExpress.XamarinForms.Editors.ColorItem.PickerColorProperty, new global::Xamarin.Forms.Binding("CategoryColor"));
				((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.View>)avatarLayout.Children).Add(categoryColorItem);

				// White text, centered both ways, in a box the same size as the color item beneath
				// it.
				global::Xamarin.Forms.Label avatarLabel = new global::Xamarin.Forms.Label {Margin = new global::Xamarin.Forms.Thickness(0), TextColor = global::Xamarin.Forms.Color.White, BackgroundColor = global::Xamarin.Forms.Color.Transparent, FontSize = 22, FontAttributes = global::Xamarin.Forms.FontAttributes.None, VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Center, HorizontalTextAlignment = global::Xamarin.Forms.TextAlignment.Center, HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Start, VerticalOptions = global::Xamarin.Forms.LayoutOptions.StartAndExpand, WidthRequest = 46, HeightRequest = 46};
				avatarLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("SenderAvatarText"));
				((global::System.Collections.Generic.ICollection<global::Xamarin.Forms.View>)avatarLayout.Children).Add(avatarLabel);
				grid.Children.Add(avatarLayout);

				global::Xamarin.Forms.StackLayout textStack = new global::Xamarin.Forms.StackLayout {Orientation = global::Xamarin.Forms.StackOrientation.Vertical, VerticalOptions = global::Xamarin.Forms.LayoutOptions.StartAndExpand};
				global::Xamarin.Forms.Grid.SetColumn(textStack, 1);
				textStack.SetDynamicResource(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, "BackgroundThemeColor");

				// The sender line is limited to one line but sets no truncation mode, unlike the
				// subject and body lines.
				global::Xamarin.Forms.Label senderLabel = new global::Xamarin.Forms.Label {MaxLines = 1};
				senderLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("SenderName"));
				senderLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "NavigationTextColor");
				senderLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, "BackgroundThemeColor");
				textStack.Children.Add(senderLabel);

				// Tail truncation cuts a long subject at its end with an ellipsis, keeping each
				// row within the list's fixed 90-unit height.
				global::Xamarin.Forms.Label subjectLabel = new global::Xamarin.Forms.Label {MaxLines = 1, LineBreakMode = global::Xamarin.Forms.LineBreakMode.TailTruncation, FontAttributes = global::Xamarin.Forms.FontAttributes.None};
				subjectLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Subject"));
				subjectLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "NavigationTextColor");
				subjectLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, "BackgroundThemeColor");
				textStack.Children.Add(subjectLabel);

				global::Xamarin.Forms.Label bodyLabel = new global::Xamarin.Forms.Label {MaxLines = 1, LineBreakMode = global::Xamarin.Forms.LineBreakMode.TailTruncation, FontAttributes = global::Xamarin.Forms.FontAttributes.None};
				bodyLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Body"));
				bodyLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "DrawerGrayFontColor");
				bodyLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, "BackgroundThemeColor");
				textStack.Children.Add(bodyLabel);
				grid.Children.Add(textStack);

				global::Xamarin.Forms.Label dateLabel = new global::Xamarin.Forms.Label();
				global::Xamarin.Forms.Grid.SetColumn(dateLabel, 2);
				dateLabel.SetDynamicResource(global::Xamarin.Forms.Label.TextColorProperty, "DrawerGrayFontColor");
				// The format comes from the page's "formatTime" resource "{0:HH:mm}", so a message
				// sent at 9:05:30 in the morning shows "09:05".
				dateLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("SentDate", stringFormat: (string)FindStaticResource("formatTime")));
				dateLabel.FontAttributes = global::Xamarin.Forms.FontAttributes.None;
				dateLabel.VerticalOptions = global::Xamarin.Forms.LayoutOptions.StartAndExpand;
				grid.Children.Add(dateLabel);

				cell.View = grid;
				return cell;
			}

			/// <summary>
			/// For each parentValues entry in order, it checks the element's Resources if the entry
			/// is a VisualElement, or the entry itself if it is a ResourceDictionary. The page's
			/// dictionary is the second entry, so page keys resolve there.
			/// </summary>
			object FindStaticResource (string key)
			{
				object value;
				// There is no null check, so parentValues must be assigned before the template
				// loads its first cell, or this foreach throws.
				foreach (object parent in parentValues)
				{
					global::Xamarin.Forms.VisualElement element = parent as global::Xamarin.Forms.VisualElement;
					if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out value))
						return value;
					global::Xamarin.Forms.ResourceDictionary dictionary = parent as global::Xamarin.Forms.ResourceDictionary;
					if (dictionary != null && dictionary.TryGetValue(key, out value))
						return value;
				}
				// Keys the page does not define, such as BackgroundThemeColor, are found here.
				global::Xamarin.Forms.Application application = global::Xamarin.Forms.Application.Current;
				if (application != null && application.Resources != null && application.Resources.TryGetValue(key, out value))
					return value;
				// A key missing everywhere throws KeyNotFoundException naming the key, and that
				// cell fails to build.
				throw new global::System.Collections.Generic.KeyNotFoundException("StaticResource not found for key " + key);
			}
		}
	}
}
#pragma warning restore
