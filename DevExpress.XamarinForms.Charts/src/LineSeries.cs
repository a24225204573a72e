/*
 * Configures a line-drawn XY series entirely through bindable properties: each public property
 * reads and writes its value with GetValue and SetValue against a static BindableProperty, so
 * values live in the bindable-object store rather than in fields, and bindings, styles and change
 * notification all go through that one registration. Every registration passes TwoWay as the
 * default binding mode, so a binding that names no mode also pushes changes made here back to its
 * source. Clone hands out a shallow copy as a new Series.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class LineSeries : XYSeries {

        #region Static
        /// <summary>
        /// Only the CLR property below carries the Obsolete attribute, so code calling ColorEach
        /// gets a compiler warning naming PointColorizer, while this BindableProperty itself is
        /// unmarked and can still be bound without a warning.
        /// </summary>
        public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, bool>(o => o.ColorEach, false, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty MarkersVisibleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, bool>(o => o.MarkersVisible, false, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, MarkerSeriesLabel>(o => o.Label, null, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty StyleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, LineSeriesStyle>(o => o.Style, null, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty PointColorizerProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, IPointColorizer>(o => o.PointColorizer, null, defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// Unlike the style and colorizer properties, which start as null, this one starts at
        /// LegendItemsBehavior.Series.
        /// </summary>
        public static readonly BindableProperty LegendItemsBehaviorProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, LegendItemsBehavior>(o => o.LegendItemsBehavior, DevExpress.XamarinForms.Charts.LegendItemsBehavior.Series, defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty SegmentColorizerProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeries, ISegmentColorizer>(o => o.SegmentColorizer, null, defaultBindingMode: BindingMode.TwoWay);
        #endregion


        #region props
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
        public LineSeriesStyle Style {
            get { return (LineSeriesStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public IPointColorizer PointColorizer {
            get { return (IPointColorizer)GetValue(PointColorizerProperty); }
            set { SetValue(PointColorizerProperty, value); }
        }
        public LegendItemsBehavior LegendItemsBehavior {
            get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
            set { SetValue(LegendItemsBehaviorProperty, value); }
        }
        public ISegmentColorizer SegmentColorizer {
            get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty); }
            set { SetValue(SegmentColorizerProperty, value); }
        }
        #endregion
        /// <summary>
        /// MemberwiseClone creates a new object of the runtime type without running a constructor
        /// and copies its fields one level deep, so any reference-typed field in the copy points at
        /// the same object as in the original.
        /// </summary>
        internal override Series Clone() {
            return (Series)this.MemberwiseClone();
        }
    }
}
