/*
 * Bar-series label settings exposed as bindable properties: an abstract base holds the label style
 * and the overlap behavior, BarSeriesLabel adds a position that XAML content fills, and
 * StackedBarSeriesLabel reuses that shape unchanged as its own type. Each value is read and
 * written through GetValue and SetValue on its BindableProperty, with TwoWay passed as the binding
 * mode.
 */
using DevExpress.XamarinForms.Charts.Native;
using DevExpress.XamarinForms.Charts.Native.Internal;
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public abstract class BarSeriesLabelBase : SeriesLabel {

        /// <summary>
        /// MinimizeIntersection is an alias with the same underlying value as Moving, so the two
        /// compare equal and a stored value cannot tell which name was used; Enum.ToString on that
        /// value may print either name.
        /// </summary>
        public enum BarSeriesLabelBehavior {
            Cut,
            Moving,
            MinimizeIntersection = Moving
        }

        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabelBase, SeriesLabelStyle>(o => o.Style, null, BindingMode.TwoWay, null, null, null, null, null);
        /// <summary>
        /// Behavior starts as Moving, which is the same value as MinimizeIntersection, while Style
        /// on the line above starts null.
        /// </summary>
        public static readonly BindableProperty BehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabelBase, BarSeriesLabelBase.BarSeriesLabelBehavior>(o => o.Behavior, BarSeriesLabelBehavior.Moving, BindingMode.TwoWay, null, null, null, null, null);

        public SeriesLabelStyle Style {
            get {
                return (SeriesLabelStyle)GetValue(StyleProperty);
            }
            set {
                SetValue(StyleProperty, value);
            }
        }

        public BarSeriesLabelBehavior Behavior {
            get {
                return (BarSeriesLabelBehavior)GetValue(BehaviorProperty);
            }
            set {
                SetValue(BehaviorProperty, value);
            }
        }
    }

    /// <summary>
    /// ContentProperty lets a value written between the XAML tags set Position, which defaults to
    /// Outside.
    /// </summary>
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    [ContentProperty("Position")]
    public class BarSeriesLabel : BarSeriesLabelBase {

        public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesLabel, BarSeriesLabelPosition>(o => o.Position, BarSeriesLabelPosition.Outside, BindingMode.TwoWay, null, null, null, null, null);

        public BarSeriesLabelPosition Position {
            get {
                return (BarSeriesLabelPosition)GetValue(PositionProperty);
            }
            set {
                SetValue(PositionProperty, value);
            }
        }
    }

    /// <summary>
    /// Adds no members; it inherits Position, Behavior and Style, and Position still defaults to
    /// Outside.
    /// </summary>
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    [ContentProperty("Position")]
    public class StackedBarSeriesLabel : BarSeriesLabel {
    }
}
