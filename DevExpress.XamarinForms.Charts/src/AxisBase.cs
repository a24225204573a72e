/*
 * Declares the shared settings of a chart axis as bindable properties, each registered once in a
 * static field through ChartsBindingUtils.ChartsInstance.CreateBindableProperty with a default
 * value and one-way binding. Every CLR property is a thin wrapper: the getter casts the result of
 * GetValue and the setter passes the value to SetValue, so values live in the Xamarin.Forms
 * bindable property store and can be bound or styled. The class is abstract and adds no logic of
 * its own, so derived axis types inherit these properties unchanged.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public abstract class AxisBase : StyledElement {
        /// <summary>
        /// Each registration passes three things: a lambda that selects the wrapper property, the
        /// default that GetValue returns until a value is set, and BindingMode.OneWay, so bindings
        /// flow from the source into the axis only. Reference-typed settings such as this one
        /// default to null.
        /// </summary>
        public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisHintOptions>(o => o.HintOptions, null, BindingMode.OneWay);
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisLabel>(o => o.Label, null, BindingMode.OneWay);
        public static readonly BindableProperty LabelTextFormatterProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, IAxisLabelTextFormatter>(o => o.LabelTextFormatter, null, BindingMode.OneWay);
        public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisPosition>(o => o.Position, AxisPosition.Near, BindingMode.OneWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisStyle>(o => o.Style, null, BindingMode.OneWay);
        public static readonly BindableProperty SynchronizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, ChartSynchronizer>(o => o.Synchronizer, null, BindingMode.OneWay);
        public static readonly BindableProperty TitleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisTitle>(o => o.Title, null, BindingMode.OneWay);
        /// <summary>
        /// Visible defaults to true, so an axis reads as visible until it is set to false.
        /// </summary>
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, bool>(o => o.Visible, true, BindingMode.OneWay);
        public static readonly BindableProperty LayoutProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisLayout>(o => o.Layout, null, BindingMode.OneWay);
        public static readonly BindableProperty DisplayPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisBase, AxisDisplayPositionBase>(o => o.DisplayPosition, null, BindingMode.OneWay);
        public AxisHintOptions HintOptions {
            get { return (AxisHintOptions)GetValue(HintOptionsProperty); }
            set { SetValue(HintOptionsProperty, value); }
        }
        public AxisLabel Label {
            get { return (AxisLabel)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        /// <summary>
        /// Typed as an interface, so any IAxisLabelTextFormatter implementation can be assigned;
        /// the default is null.
        /// </summary>
        public IAxisLabelTextFormatter LabelTextFormatter {
            get { return (IAxisLabelTextFormatter)GetValue(LabelTextFormatterProperty); }
            set { SetValue(LabelTextFormatterProperty, value); }
        }
        /// <summary>
        /// Marked obsolete in favour of DisplayPosition. The two are held in separate bindable
        /// properties, and neither setter updates the other, so code reading one will not see a
        /// value written through the other.
        /// </summary>
        [Obsolete("Use the DisplayPosition property instead.")]
        public AxisPosition Position {
            get { return (AxisPosition)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }
        public AxisStyle Style {
            get { return (AxisStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public ChartSynchronizer Synchronizer {
            get { return (ChartSynchronizer)GetValue(SynchronizerProperty); }
            set { SetValue(SynchronizerProperty, value); }
        }
        public AxisTitle Title {
            get { return (AxisTitle)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
        public AxisLayout Layout {
            get { return (AxisLayout)GetValue(LayoutProperty); }
            set { SetValue(LayoutProperty, value); }
        }
        public AxisDisplayPositionBase DisplayPosition {
            get { return (AxisDisplayPositionBase)GetValue(DisplayPositionProperty); }
            set { SetValue(DisplayPositionProperty, value); }
        }
    }
}
