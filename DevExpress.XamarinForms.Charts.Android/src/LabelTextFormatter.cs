/*
 * Adapters that let the native chart call Forms-side label formatting. Each adapter wraps a Forms
 * interface in a Java.Lang.Object that implements the matching native interface. When the native
 * chart calls back, the adapter converts the native values, either with ToPlatform or into Forms
 * label-value objects, forwards them to the wrapped Forms formatter or provider, and returns its
 * string.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using Android.Runtime;

namespace DevExpress.XamarinForms.Charts.Android {
    class AxisLabelTextFormatter : Java.Lang.Object, DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatter {
        /// <summary>
        /// Set only by the public constructor. Instances created through the handle constructor
        /// leave it null.
        /// </summary>
        readonly IAxisLabelTextFormatter formsFormatter;
        /// <summary>
        /// Handle constructor that the Xamarin.Android runtime uses to wrap an existing Java
        /// instance.
        /// </summary>
        protected AxisLabelTextFormatter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public AxisLabelTextFormatter(IAxisLabelTextFormatter formsFormatter) => this.formsFormatter = formsFormatter;
        /// <summary>
        /// The native value arrives as a boxed Java object and is converted with ToPlatform before
        /// it reaches the Forms formatter.
        /// </summary>
        string DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatter.Format(Java.Lang.Object value) => formsFormatter.Format(value.ToPlatform());
    }

    class SeriesLabelTextProvider : Java.Lang.Object, DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider {
        readonly ISeriesLabelTextProvider formsProvider;
        protected SeriesLabelTextProvider(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public SeriesLabelTextProvider(ISeriesLabelTextProvider formsProvider) => this.formsProvider = formsProvider;
        /// <summary>
        /// Copies point indexes, series name, the argument converted with ToPlatform, and the value
        /// into the Forms SeriesLabelValues.
        /// </summary>
        SeriesLabelValuesBase CreatePlatformValues(DevExpress.Xamarin.Android.Charts.SeriesLabelValues values) {
            return new SeriesLabelValues(values.GetPointIndexes(), values.SeriesName, values.Argument.ToPlatform(), values.Value);
        }
        SeriesLabelValuesBase CreatePlatformValues(DevExpress.Xamarin.Android.Charts.StackedSeriesLabelValues values) {
            // Same fields as the plain overload, plus the value as a percentage for stacked
            // series.
            return new StackedSeriesLabelValues(values.GetPointIndexes(), values.SeriesName, values.Argument.ToPlatform(), values.Value, values.ValueInPercent);
        }
        /// <summary>
        /// Low and high range labels map by name. Any other native position becomes CommonLabel.
        /// </summary>
        LabelPosition GetLabelPosition(DevExpress.Xamarin.Android.Charts.LabelPosition position) {
            if(position == DevExpress.Xamarin.Android.Charts.LabelPosition.LowValueLabel)
                return LabelPosition.LowValueLabel;
            if(position == DevExpress.Xamarin.Android.Charts.LabelPosition.HighValueLabel)
                return LabelPosition.HighValueLabel;
            return LabelPosition.CommonLabel;
        }
        SeriesLabelValuesBase CreatePlatformValues(DevExpress.Xamarin.Android.Charts.RangeSeriesLabelValues values) {
            // High and low values are passed in that order, together with the converted label
            // position.
            return new RangeSeriesLabelValues(values.GetPointIndexes(), values.SeriesName, values.Argument.ToPlatform(), values.HighValue, values.LowValue, GetLabelPosition(values.LabelPosition));
        }
        SeriesLabelValuesBase CreatePlatformValues(DevExpress.Xamarin.Android.Charts.PieSeriesLabelValues values) {
            // Pie labels carry the point's Label text instead of a converted argument, along with
            // the value and its percentage.
            return new PieSeriesLabelValues(values.GetPointIndexes(), values.SeriesName, values.Label, values.Value, values.ValueInPercent);
        }
        SeriesLabelValuesBase CreatePlatformValues(DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues values) {
            return new FinancialSeriesLabelValues(values.GetPointIndexes(), values.SeriesName, values.Argument.ToPlatform(), values.HighValue, values.LowValue, values.OpenValue, values.CloseValue);
        }
        /// <summary>
        /// Dispatches on runtime type, testing the types in this order so that the first matching
        /// is check wins. A value of any other type returns null.
        /// </summary>
        SeriesLabelValuesBase CreatePlatformValues(DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase value) {
            if(value is DevExpress.Xamarin.Android.Charts.SeriesLabelValues)
                return CreatePlatformValues(value as DevExpress.Xamarin.Android.Charts.SeriesLabelValues);
            if(value is DevExpress.Xamarin.Android.Charts.StackedSeriesLabelValues)
                return CreatePlatformValues(value as DevExpress.Xamarin.Android.Charts.StackedSeriesLabelValues);
            if(value is DevExpress.Xamarin.Android.Charts.RangeSeriesLabelValues)
                return CreatePlatformValues(value as DevExpress.Xamarin.Android.Charts.RangeSeriesLabelValues);
            if(value is DevExpress.Xamarin.Android.Charts.PieSeriesLabelValues)
                return CreatePlatformValues(value as DevExpress.Xamarin.Android.Charts.PieSeriesLabelValues);
            if(value is DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues)
                return CreatePlatformValues(value as DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues);
            return null;
        }
        string DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider.GetText(DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase value) {
            // If the native value has an unrecognized type, the null from CreatePlatformValues is
            // passed to the Forms provider unchanged.
            var platformValues = CreatePlatformValues(value);
            return formsProvider.GetText(platformValues);
        }
    }
}
