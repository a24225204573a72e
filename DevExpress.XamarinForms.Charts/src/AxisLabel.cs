/*
 * Declares the bindable settings of chart axis labels: an abstract base holds style and
 * visibility, and a concrete label adds placement, text format, overlap handling, staggering and
 * rotation. Each setting is a Xamarin.Forms bindable property built by a shared helper from a
 * property-selector lambda and a default value, so the CLR properties only wrap GetValue and
 * SetValue and can be bound or styled. TextValue is the one plain property, and only this assembly
 * can set it.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class AxisLabel : AxisLabelBase {
		/// <summary>
		/// Position defaults to Outside; the lambda names the CLR property this bindable property
		/// backs, so keep both in step if either is renamed.
		/// </summary>
		public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, AxisLabelPosition>(
			(o => o.Position), AxisLabelPosition.Outside);
		public static readonly BindableProperty TextFormatProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, string>(
			(o => o.TextFormat), null);
		/// <summary>
		/// Null by default, so the overlap options must be assigned before their AllowHide flag can
		/// be read through this label.
		/// </summary>
		public static readonly BindableProperty ResolveOverlappingOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, AxisLabelResolveOverlappingOptions>(
			(o => o.ResolveOverlappingOptions), null);
		public static readonly BindableProperty StaggeredProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, bool>(
			(o => o.Staggered), false);
		/// <summary>
		/// The getter unboxes straight to double, so the stored default must be the double 0.0; an
		/// int 0 would fail the cast.
		/// </summary>
		public static readonly BindableProperty AngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel, double>(
			(o => o.Angle), 0.0);
		public AxisLabelPosition Position {
			get { return (AxisLabelPosition)GetValue(PositionProperty); }
			set { SetValue(PositionProperty, value); }
		}
		public string TextFormat {
			get { return (string)GetValue(TextFormatProperty); }
			set { SetValue(TextFormatProperty, value); }
		}
		public AxisLabelResolveOverlappingOptions ResolveOverlappingOptions {
			get { return (AxisLabelResolveOverlappingOptions)GetValue(ResolveOverlappingOptionsProperty); }
			set { SetValue(ResolveOverlappingOptionsProperty, value); }
		}
		public bool Staggered {
			get { return (bool)GetValue(StaggeredProperty); }
			set { SetValue(StaggeredProperty, value); }
		}
		public double Angle {
			get { return (double)GetValue(AngleProperty); }
			set { SetValue(AngleProperty, value); }
		}
		/// <summary>
		/// The axis value that an AxisLabelTextFormatter formats.
		/// </summary>
		public object TextValue { get; internal set; }
	}
	/// <summary>
	/// Abstract base for the shared label settings: Visible starts true and Style starts null.
	/// </summary>
	public abstract class AxisLabelBase : StyledElement {
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelBase, AxisLabelStyle>(
			(o => o.Style), null);
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelBase, bool>(
			(o => o.Visible), true);
		public AxisLabelStyle Style {
			get { return (AxisLabelStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		public bool Visible {
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
	}
}
