/*
 * Defines where a crosshair label can be placed, as chart elements. An empty abstract base has two
 * variants: a static position with its own settings and a line-tracking position that adds none.
 * The static variant's horizontal and vertical alignments are two-way bindable properties.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class CrosshairLabelPositionBase : ChartElement {
	}
	public class StaticCrosshairLabelPosition : CrosshairLabelPositionBase {
		/// <summary>
		/// The default alignment is Right horizontally and Top vertically, so a label placed with
		/// no settings goes to the top right.
		/// </summary>
		public static readonly BindableProperty HorizontalAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StaticCrosshairLabelPosition, LabelPositionHorizontalAlignment>(
			o => o.HorizontalAlignment,
			LabelPositionHorizontalAlignment.Right,
			BindingMode.TwoWay,
			null,
			null
			);
		public static readonly BindableProperty VerticalAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StaticCrosshairLabelPosition, LabelPositionVerticalAlignment>(
			o => o.VerticalAlignment,
			LabelPositionVerticalAlignment.Top,
			BindingMode.TwoWay,
			null,
			null
			);

		public LabelPositionHorizontalAlignment HorizontalAlignment {
			get { return (LabelPositionHorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
			set { SetValue(HorizontalAlignmentProperty, value); }
		}
		public LabelPositionVerticalAlignment VerticalAlignment {
			get { return (LabelPositionVerticalAlignment)GetValue(VerticalAlignmentProperty); }
			set { SetValue(VerticalAlignmentProperty, value); }
		}
	}
	public class LineTrackingCrosshairLabelPosition : CrosshairLabelPositionBase {
	}
}
