/*
 * Defines the shared settings of a constant line in ConstantLineBase and three subclasses that
 * differ only in the type of their axis value: double, DateTime or string. Every setting is a
 * one-way bindable property registered in a static field and wrapped by a getter that casts
 * GetValue and a setter that calls SetValue. Each subclass registers its own AxisValueProperty
 * field, so the three are separate bindable properties, and the value type of a line is fixed by
 * which class is created.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class ConstantLineBase : StyledElement {
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, ConstantLineStyle>(o => o.Style, null, BindingMode.OneWay);
        public static readonly BindableProperty TitleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, ConstantLineTitle>(o => o.Title, null, BindingMode.OneWay);
        /// <summary>
        /// LegendText defaults to an empty string rather than null, so reading it on a new line
        /// yields string.Empty.
        /// </summary>
        public static readonly BindableProperty LegendTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, string>(o => o.LegendText, string.Empty, BindingMode.OneWay);
        /// <summary>
        /// ShowBehind starts false, while Visible and VisibleInLegend start true, so a new line is
        /// shown and listed in the legend unless these are changed.
        /// </summary>
        public static readonly BindableProperty ShowBehindProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>(o => o.ShowBehind, false, BindingMode.OneWay);
        public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>(o => o.Visible, true, BindingMode.OneWay);
        public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineBase, bool>(o => o.VisibleInLegend, true, BindingMode.OneWay);
        public ConstantLineStyle Style {
            get { return (ConstantLineStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
        public ConstantLineTitle Title {
            get { return (ConstantLineTitle)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public string LegendText {
            get { return (string)GetValue(LegendTextProperty); }
            set { SetValue(LegendTextProperty, value); }
        }
        public bool ShowBehind {
            get { return (bool)GetValue(ShowBehindProperty); }
            set { SetValue(ShowBehindProperty, value); }
        }
        public bool Visible {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
        public bool VisibleInLegend {
            get { return (bool)GetValue(VisibleInLegendProperty); }
            set { SetValue(VisibleInLegendProperty, value); }
        }
    }
    public class NumericConstantLine : ConstantLineBase {
        /// <summary>
        /// Defaults to 1 rather than 0, so an unset numeric line reports an AxisValue of 1.
        /// </summary>
        public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericConstantLine, double>(o => o.AxisValue, 1d, BindingMode.OneWay);
        public double AxisValue {
            get { return (double)GetValue(AxisValueProperty); }
            set { SetValue(AxisValueProperty, value); }
        }
    }
    public class DateTimeConstantLine : ConstantLineBase {
        /// <summary>
        /// Defaults to DateTime.MinValue, the earliest value DateTime can hold, when no date is
        /// assigned.
        /// </summary>
        public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeConstantLine, DateTime>(o => o.AxisValue, DateTime.MinValue, BindingMode.OneWay);
        public DateTime AxisValue {
            get { return (DateTime)GetValue(AxisValueProperty); }
            set { SetValue(AxisValueProperty, value); }
        }
    }
    public class QualitativeConstantLine : ConstantLineBase {
        /// <summary>
        /// Defaults to string.Empty, so the property is never null unless null is assigned
        /// explicitly.
        /// </summary>
        public static readonly BindableProperty AxisValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeConstantLine, string>(o => o.AxisValue, string.Empty, BindingMode.OneWay);
        public string AxisValue {
            get { return (string)GetValue(AxisValueProperty); }
            set { SetValue(AxisValueProperty, value); }
        }
    }
}
