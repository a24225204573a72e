/*
 * Configures a series whose points carry a weight next to their value, keeping its size limits,
 * label, style, colorizer and legend behavior as two-way bindable properties. Resetting the size
 * limits is not done directly but handed as a callback to the base class's controller mechanism,
 * and only a controller that is a bubble controller acts on it. Cloning produces a shallow copy.
 */
namespace DevExpress.XamarinForms.Charts {
    using System;
    using System.Linq.Expressions;
    using DevExpress.XamarinForms.Charts.Internal;
    using Xamarin.Forms;
    
    public class BubbleSeries : XYSeries {
        /// <summary>
        /// Hides the base Controller with a narrowed view; the as-cast gives null rather than
        /// throwing when the current controller is of another kind or absent, so callers must check
        /// for null.
        /// </summary>
        protected IBubbleSeriesController Controller {
            get { return base.Controller as IBubbleSeriesController; }
        }
        /// <summary>
        /// MaxSize and MinSize both start from DefaultValues.DefaultDouble rather than from a
        /// literal size.
        /// </summary>
        public static readonly BindableProperty MaxSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, double>(obj => obj.MaxSize, DefaultValues.DefaultDouble, BindingMode.TwoWay);
        public static readonly BindableProperty MinSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, double>(obj => obj.MinSize, DefaultValues.DefaultDouble, BindingMode.TwoWay);
        public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, bool>(obj => obj.ColorEach, false, BindingMode.TwoWay);
        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, BubbleSeriesLabel>(obj => obj.Label, null, BindingMode.TwoWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, BubbleSeriesStyle>(obj => obj.Style, null, BindingMode.TwoWay);
        public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, IWeightedPointColorizer>(obj => obj.PointColorizer, null, BindingMode.TwoWay);
        public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeries, LegendItemsBehavior>(obj => obj.LegendItemsBehavior, LegendItemsBehavior.Series, BindingMode.TwoWay);
        public double MaxSize {
            get { return (double)GetValue(MaxSizeProperty); }
            set { SetValue(MaxSizeProperty, value); }
        }
        public double MinSize {
            get { return (double)GetValue(MinSizeProperty); }
            set { SetValue(MinSizeProperty, value); }
        }
        /// <summary>
        /// The attribute makes the compiler warn at each use and points callers to PointColorizer
        /// instead.
        /// </summary>
        [Obsolete("Use the PointColorizer property instead.")]
        public bool ColorEach {
            get { return (bool)GetValue(ColorEachProperty); }
            set { SetValue(ColorEachProperty, value); }
        }
        public BubbleSeriesLabel Label {
            get { return (BubbleSeriesLabel)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        public BubbleSeriesStyle Style {
            get { return (BubbleSeriesStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public IWeightedPointColorizer PointColorizer {
            get { return (IWeightedPointColorizer)GetValue(PointColorizerProperty); }
            set { SetValue(PointColorizerProperty, value); }
        }
        public LegendItemsBehavior LegendItemsBehavior {
            get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
            set { SetValue(LegendItemsBehaviorProperty, value); }
        }
        public void ResetMinMaxSizes() {
            // The work is wrapped in a lambda because the base class supplies the controller it
            // runs with; the lambda reads that parameter instead of the Controller property.
            ProvideControllerAction((controller) => {
                // The parameter is typed as the general controller, so the cast is repeated here;
                // a controller of any other kind is skipped silently.
                IBubbleSeriesController bubbleSeriesController = controller as IBubbleSeriesController;
                if (bubbleSeriesController != null)
                    bubbleSeriesController.ResetMinMaxSizes();
            });
        }
        /// <summary>
        /// Combines the two flags with a bitwise OR, declaring that each point supplies both a
        /// value and a weight.
        /// </summary>
        protected override ValueType GetSeriesValueTypes() {
            return ValueType.Value | ValueType.Weight;
        }
        /// <summary>
        /// MemberwiseClone copies fields shallowly, so the clone shares every object those fields
        /// refer to with the original.
        /// </summary>
        internal override Series Clone() {
            return (Series)MemberwiseClone();
        }
    }
}
