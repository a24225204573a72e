/*
 * Abstract base for financial series that carries a label and reports its value kinds as high,
 * low, open and close.
 */
using System;
using Xamarin.Forms;
using System.Linq.Expressions;

namespace DevExpress.XamarinForms.Charts {
    public abstract class FinancialSeries : XYSeries {

        public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeries, FinancialSeriesLabel>(o => o.Label, null, BindingMode.TwoWay, null, null, null, null, null);

        public FinancialSeriesLabel Label {
            get { return (FinancialSeriesLabel)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// ValueType resolves to the charts type here, not System.ValueType, because
        /// enclosing-namespace types win over using System; the four kinds are OR-ed into one
        /// combined value.
        /// </summary>
        protected override ValueType GetSeriesValueTypes() {
            return ValueType.High | ValueType.Low | ValueType.Open | ValueType.Close;
        }
    }
}
