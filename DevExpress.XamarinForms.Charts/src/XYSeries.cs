/*
 * Base for XY chart series that keeps the bindable Data value alongside an internal ActualData
 * field that the chart reads. Setting Data copies the new value into ActualData and raises a
 * change notification for it. The owner interface can set ActualData directly without touching
 * Data, so the two can differ.
 */
using System;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public abstract class XYSeries : Series, IXYSeriesDataOwner {
        public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((XYSeries o) => o.Data, null, BindingMode.TwoWay, null, OnDataValueChanged, null, null, null);

        static void OnDataValueChanged(BindableObject obj, object oldValue, object newValue) {
            ((XYSeries)obj).OnDataChanged((IXYSeriesData)oldValue, (IXYSeriesData)newValue);
        }

        IXYSeriesData actualData;

        internal IXYSeriesData ActualData { 
            get { return actualData; } }

        public IXYSeriesData Data {
            get { return (IXYSeriesData)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        protected void OnDataChanged(IXYSeriesData oldValue, IXYSeriesData newValue) {
           actualData = newValue;
           OnPropertyChanged("ActualData");
        }

        /// <summary>
        /// Subclasses override this to ask for more value kinds; the base asks only for a single
        /// Value.
        /// </summary>
        protected virtual ValueType GetSeriesValueTypes() {
            return ValueType.Value;
        }

        IXYSeriesData IXYSeriesDataOwner.Data
        {
            get { return actualData; }
            set
            {
                actualData = value;
                OnPropertyChanged("ActualData");
            }
        }

        ValueType IXYSeriesDataOwner.SeriesValueTypes
        {
            get { return GetSeriesValueTypes(); }
        }
    }
}
