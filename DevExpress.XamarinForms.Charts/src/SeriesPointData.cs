/*
 * Defines immutable value holders for series labels and points: a base type carries the point
 * indexes and series name, and subclasses add the argument and values that each chart kind needs.
 * Each constructor passes the shared pair to the base and then sets its own fields, so any
 * subclass instance exposes the base pair plus its extras. SeriesPointData separately pairs a
 * series with the key objects of its points.
 */
using System.Collections.Generic;
using DevExpress.XamarinForms.Charts.Internal;

namespace DevExpress.XamarinForms.Charts
{
    /// <summary>
    /// Properties are get-only and set once in the constructor; the index array is kept as the same
    /// reference the caller passed, so later edits to that array show through PointIndex.
    /// </summary>
    public class SeriesLabelValuesBase {
        public int[] PointIndex { get; }
        public string SeriesName { get; }

        public SeriesLabelValuesBase(int[] pointIndexes, string seriesName) {
            this.PointIndex = pointIndexes;
            this.SeriesName = seriesName;
        }
    }

    public class SeriesLabelValues : SeriesLabelValuesBase {
        public object Argument { get; }
        public double Value { get; }

        public SeriesLabelValues(int[] pointIndexes, string seriesName, object argument, double value) : base(pointIndexes, seriesName) {
            this.Argument = argument;
            this.Value = value;
        }
    }

    /// <summary>
    /// Carries both ends of the range together with a LabelPosition, all set once at construction.
    /// </summary>
    public class RangeSeriesLabelValues : SeriesLabelValuesBase {
        public object Argument { get; }
        public double HighValue { get; }
        public double LowValue { get; }
        public LabelPosition Position { get; }

        public RangeSeriesLabelValues(int[] pointIndexes, string seriesName, object argument, double highValue, double lowValue, LabelPosition position) : 
            base(pointIndexes, seriesName) {
            this.Argument = argument;
            this.HighValue = highValue;
            this.LowValue = lowValue; 
            this.Position = position; 
        }
    }

    /// <summary>
    /// Reuses Argument and Value from SeriesLabelValues and adds only the share as a percentage, so
    /// it can be used wherever a SeriesLabelValues is expected.
    /// </summary>
    public class StackedSeriesLabelValues : SeriesLabelValues {
        public double ValueInPercent { get; }

        public StackedSeriesLabelValues(int[] pointIndexes, string seriesName, object argument, double value, double valueInPercent) :
            base(pointIndexes, seriesName, argument, value) {
            this.ValueInPercent = valueInPercent;
        }
    }

    /// <summary>
    /// Unlike the XY variants, the point is described by a string Label rather than an object
    /// Argument.
    /// </summary>
    public class PieSeriesLabelValues : SeriesLabelValuesBase {
        public string Label { get; }
        public double Value { get; }
        public double ValueInPercent { get; }

        public PieSeriesLabelValues(int[] pointIndexes, string seriesName, string label, double value, double valueInPercent) : 
            base(pointIndexes, seriesName) {
            this.Label = label;
            this.Value = value;
            this.ValueInPercent = valueInPercent;
        }
    }

    /// <summary>
    /// The argument is typed as DateTime, not object; the constructor takes high, low, open, close
    /// in that order, which differs from the property declaration order.
    /// </summary>
    public class FinancialSeriesLabelValues : SeriesLabelValuesBase {
        public System.DateTime Argument { get; }
        public double CloseValue { get; }
        public double HighValue { get; }
        public double LowValue { get; }
        public double OpenValue { get; }

        public FinancialSeriesLabelValues(int[] pointIndexes, string seriesName, System.DateTime argument, double highValue, double lowValue, double openValue, double closeValue) : base(pointIndexes, seriesName) {
            this.Argument = argument;
            this.HighValue = highValue;
            this.LowValue = lowValue;
            this.OpenValue = openValue;
            this.CloseValue = closeValue;
        }
    }

    /// <summary>
    /// Private setters mean Series and PointKeyObjects are fixed after construction; the list is
    /// stored by reference, not copied.
    /// </summary>
    public class SeriesPointData
    {
        public SeriesBase Series { get; private set; }
        public IList<object> PointKeyObjects { get; private set; }

        public SeriesPointData(SeriesBase series, IList<object> pointKeyObjects)
        {
            this.Series = series;
            this.PointKeyObjects = pointKeyObjects;
        }
    }
}
