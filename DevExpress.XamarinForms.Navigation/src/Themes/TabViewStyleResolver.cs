/*
 * Resolves each TabView appearance value by preferring the owner's own value and otherwise falling
 * back to a TabViewStyle built for the same owner. Every getter applies the same test: IsSet on
 * the matching bindable property chooses between the owner's value and the style's value. A value
 * set on the owner wins even if it equals the property's default. Nothing is cached, so each read
 * reflects the owner's current state.
 */
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Themes {
	public class TabViewStyleResolver : ITabControlStyle {
		private TabView owner;
		/// <summary>
		/// Fallback source, created once in the constructor and read whenever the owner leaves a
		/// property unset.
		/// </summary>
		private TabControlStyle controlStyle;
		public TabViewStyleResolver(TabView owner) {
			this.owner = owner;
			this.controlStyle = new TabViewStyle(owner);
		}
		public Color BackgroundColor {
			get {
				// Uses VisualElement's own BackgroundColorProperty, since TabView inherits
				// background color rather than declaring it.
				if (!owner.IsSet(VisualElement.BackgroundColorProperty))
					return controlStyle.BackgroundColor;
				return owner.BackgroundColor;
			}
		}
		public Color ItemHeaderTextColor {
			get {
				// Each color is resolved on its own. For example, setting only
				// SelectedItemHeaderTextColor on the owner leaves this getter returning the
				// style's color.
				if(!owner.IsSet(TabView.ItemHeaderTextColorProperty))
					return controlStyle.ItemHeaderTextColor;
				return owner.ItemHeaderTextColor;
			}
		}
		public Color ItemHeaderIconColor {
			get {
				if(!owner.IsSet(TabView.ItemHeaderIconColorProperty))
					return controlStyle.ItemHeaderIconColor;
				return owner.ItemHeaderIconColor;
			}
		}
		public Color SelectedItemHeaderTextColor {
			get {
				if(!owner.IsSet(TabView.SelectedItemHeaderTextColorProperty))
					return controlStyle.SelectedItemHeaderTextColor;
				return owner.SelectedItemHeaderTextColor;
			}
		}
		public Color SelectedItemHeaderIconColor {
			get {
				if(!owner.IsSet(TabView.SelectedItemHeaderIconColorProperty))
					return controlStyle.SelectedItemHeaderIconColor;
				return owner.SelectedItemHeaderIconColor;
			}
		}
		public Color SelectedItemHeaderBackgroundColor {
			get {
				if(!owner.IsSet(TabView.SelectedItemHeaderBackgroundColorProperty))
					return controlStyle.SelectedItemHeaderBackgroundColor;
				return owner.SelectedItemHeaderBackgroundColor;
			}
		}
		public Color SelectedItemIndicatorColor {
			get {
				if(!owner.IsSet(TabView.SelectedItemIndicatorColorProperty))
					return controlStyle.SelectedItemIndicatorColor;
				return owner.SelectedItemIndicatorColor;
			}
		}

		public FontAttributes ItemHeaderFontAttributes {
			get {
				// Font attributes, family and size are checked separately, so a view can set a
				// size and still take the family from the style.
				if(!owner.IsSet(TabView.ItemHeaderFontAttributesProperty))
					return controlStyle.ItemHeaderFontAttributes;
				return owner.ItemHeaderFontAttributes;
			}
		}

		public string ItemHeaderFontFamily {
			get {
				if(!owner.IsSet(TabView.ItemHeaderFontFamilyProperty))
					return controlStyle.ItemHeaderFontFamily;
				return owner.ItemHeaderFontFamily;
			}
		}

		public double ItemHeaderFontSize {
			get {
				if(!owner.IsSet(TabView.ItemHeaderFontSizeProperty))
					return controlStyle.ItemHeaderFontSize;
				return owner.ItemHeaderFontSize;
			}
		}

		public Thickness ItemHeaderPadding {
			get {
				// The whole Thickness is one property: setting any padding on the owner replaces
				// all four sides from the style.
				if(!owner.IsSet(TabView.ItemHeaderPaddingProperty))
					return controlStyle.ItemHeaderPadding;
				return owner.ItemHeaderPadding;
			}
		}

		public double ItemHeaderIconSpacing {
			get {
				if(!owner.IsSet(TabView.ItemHeaderIconSpacingProperty))
					return controlStyle.ItemHeaderIconSpacing;
				return owner.ItemHeaderIconSpacing;
			}
		}

		public double HeaderPanelItemSpacing {
			get {
				if(!owner.IsSet(TabView.HeaderPanelItemSpacingProperty))
					return controlStyle.HeaderPanelItemSpacing;
				return owner.HeaderPanelItemSpacing;
			}
		}

		public double HeaderPanelIndent {
			get {
				if(!owner.IsSet(TabView.HeaderPanelIndentProperty))
					return controlStyle.HeaderPanelIndent;
				return owner.HeaderPanelIndent;
			}
		}

		public Color HeaderPanelBackgroundColor {
			get {
				if(!owner.IsSet(TabView.HeaderPanelBackgroundColorProperty))
					return controlStyle.HeaderPanelBackgroundColor;
				return owner.HeaderPanelBackgroundColor;
			}
		}

		public double HeaderPanelShadowHeight {
			get {
				// Shadow height, color and radius are resolved independently. A view may combine
				// its own radius with the style's height and color.
				if(!owner.IsSet(TabView.HeaderPanelShadowHeightProperty))
					return controlStyle.HeaderPanelShadowHeight;
				return owner.HeaderPanelShadowHeight;
			}
		}

		public Color HeaderPanelShadowColor {
			get {
				if(!owner.IsSet(TabView.HeaderPanelShadowColorProperty))
					return controlStyle.HeaderPanelShadowColor;
				return owner.HeaderPanelShadowColor;
			}
		}

		public double HeaderPanelShadowRadius {
			get {
				if(!owner.IsSet(TabView.HeaderPanelShadowRadiusProperty))
					return controlStyle.HeaderPanelShadowRadius;
				return owner.HeaderPanelShadowRadius;
			}
		}
	}
}
