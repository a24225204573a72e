/*
 * Defines a legend's bindable layout and visibility settings, plus a custom legend item compared
 * by value. The item's text and two colors can only be set in its constructors, so its hash code
 * stays stable once created.
 */
namespace DevExpress.XamarinForms.Charts {
	using Xamarin.Forms;
	public class CustomLegendItem : ChartElement {
		public string Text { get; private set; }
		public Color Color1 { get; private set; }
		public Color Color2 { get; private set; }
		/// <summary>
		/// A single color fills both slots, so this item equals one built with the three-argument
		/// constructor given that color twice.
		/// </summary>
		public CustomLegendItem(string text, Color color) {
			Text = text;
			Color1 = Color2 = color;
		}
		public CustomLegendItem(string text, Color color1, Color color2) {
			Text = text;
			Color1 = color1;
			Color2 = color2;
		}
		/// <summary>
		/// Null and objects of any other type fail the is test and give false, so the private
		/// overload never receives null.
		/// </summary>
		public override bool Equals(object obj) {
			return obj is CustomLegendItem ? Equals((CustomLegendItem)obj) : false;
		}
		/// <summary>
		/// The hash is the XOR of the three parts. When Color1 equals Color2 their hashes cancel to
		/// 0, leaving just the text hash. Swapping the two colors yields the same hash, although
		/// Equals then returns false.
		/// </summary>
		public override int GetHashCode() {
			int x = Text == null ? 0 : Text.GetHashCode();
			int y = Color1.GetHashCode();
			int z = Color2.GetHashCode();
			return x ^ y ^ z;
		}
		/// <summary>
		/// String == compares ordinally and case-sensitively, and two null texts count as equal.
		/// </summary>
		bool Equals(CustomLegendItem item) {
			return Text == item.Text &&
				item.Color1 == Color1 && item.Color2 == Color2;
		}
	}

	public class Legend : StyledElement {
		public static readonly BindableProperty VerticalPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendVerticalPosition>(
			o => o.VerticalPosition, LegendVerticalPosition.BottomOutside
		);
		public static readonly BindableProperty HorizontalPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendHorizontalPosition>(
			o => o.HorizontalPosition, LegendHorizontalPosition.Center
		);
		public static readonly BindableProperty OrientationProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendOrientation>(
			o => o.Orientation, LegendOrientation.LeftToRight
		);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendStyle>(o => o.Style);
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, bool>(o => o.Visible, true);
		public LegendVerticalPosition VerticalPosition {
			get { return (LegendVerticalPosition)GetValue(VerticalPositionProperty); }
			set { SetValue(VerticalPositionProperty, value); }
		}
		public LegendHorizontalPosition HorizontalPosition {
			get { return (LegendHorizontalPosition)GetValue(HorizontalPositionProperty); }
			set { SetValue(HorizontalPositionProperty, value); }
		}
		public LegendOrientation Orientation {
			get { return (LegendOrientation)GetValue(OrientationProperty); }
			set { SetValue(OrientationProperty, value); }
		}
		public LegendStyle Style {
			get { return (LegendStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		public bool Visible {
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
	}
}
