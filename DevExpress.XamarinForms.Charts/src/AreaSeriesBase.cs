/*
 * Holds the bindable settings shared by area series: marker visibility, label, style, legend item
 * behavior and the legacy ColorEach flag. Each CLR property reads and writes its value only
 * through GetValue and SetValue on its static BindableProperty. Values set in XAML, through
 * bindings or in code therefore all end up in the same store.
 */
using System;
using Xamarin.Forms;
using System.Linq.Expressions;
namespace DevExpress.XamarinForms.Charts {
	public abstract class AreaSeriesBase : XYSeries {
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, bool>(
			o => o.ColorEach, false
		);
		public static readonly BindableProperty MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, bool>(
			o => o.MarkersVisible, false
		);
		/// <summary>
		/// Label and Style are created without a default argument, unlike the flags above.
		/// </summary>
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, MarkerSeriesLabel>(o => o.Label);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, AreaSeriesStyle>(o => o.Style);
		public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeriesBase, LegendItemsBehavior>(
				o => o.LegendItemsBehavior, LegendItemsBehavior.Series);

		/// <summary>
		/// The attribute does not disable the flag, which keeps a working bindable property. It
		/// only marks uses as obsolete, and it points to PointColorizer, which is declared on the
		/// AreaSeries subclass rather than here.
		/// </summary>
		[Obsolete("Use the PointColorizer property instead.")]
		public bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}
		public bool MarkersVisible {
			get { return (bool)GetValue(MarkersVisibleProperty); }
			set { SetValue(MarkersVisibleProperty, value); }
		}
		public MarkerSeriesLabel Label {
			get { return (MarkerSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public AreaSeriesStyle Style {
			get { return (AreaSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		public LegendItemsBehavior LegendItemsBehavior {
			get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
			set { SetValue(LegendItemsBehaviorProperty, value); }
		}
	}
}
