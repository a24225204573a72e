/*
 * Read-only records describing a point to be colored: a base with the point indexes, a
 * single-value variant with three argument forms, stacked and weighted extensions of it, and a
 * separate range variant with low and high values. Each constructor assigns its arguments to
 * get-only properties and passes the indexes up to ColoredPointInfoBase, with no validation.
 */
using DevExpress.XamarinForms.Charts.ViewInfo;
using System;

namespace DevExpress.XamarinForms.Charts
{
    public class ColoredPointInfoBase
    {
        public int[] PointIndexes { get; }

        public ColoredPointInfoBase(int[] pointIndexes)
        {
            // The array is stored by reference, not copied, so changes made through another
            // reference show up here; null is kept as is.
            PointIndexes = pointIndexes;
        }
    }

    /// <summary>
    /// NumericArgument, DateTimeArgument and QualitativeArgument are all carried together; nothing
    /// here marks which one applies to a point.
    /// </summary>
    public class ColoredPointInfo : ColoredPointInfoBase
    {
        public double NumericArgument { get; }

        public DateTime DateTimeArgument { get; }

        public string QualitativeArgument { get; }

        public double Value { get; }
        public ColoredPointInfo(int[] pointIndexes, double numericArgument, DateTime dateTimeArgument, string qualitativeArgument, double value)
            : base(pointIndexes)
        {
            NumericArgument = numericArgument;
            DateTimeArgument = dateTimeArgument;
            QualitativeArgument = qualitativeArgument;
            Value = value;
        }
    }

    public class ColoredStackedPointInfo : ColoredPointInfo
    {
        public double StackedValue { get; }

        public double ValueInPercent { get; }

        /// <summary>
        /// The parameter valuesInPercent becomes ValueInPercent; the stacked and percent values are
        /// taken as given, not computed from Value.
        /// </summary>
        public ColoredStackedPointInfo(int[] pointIndexes, double numericArgument, DateTime dateTimeArgument, string qualitativeArgument, double value, double stackedValue, double valuesInPercent)
            : base(pointIndexes, numericArgument, dateTimeArgument, qualitativeArgument, value)
        {
            StackedValue = stackedValue;
            ValueInPercent = valuesInPercent;
        }
    }

    public class ColoredWeightedPointInfo : ColoredPointInfo
    {
        public double WeightPercent { get; }

        public ColoredWeightedPointInfo(int[] pointIndexes, double numericArgument, DateTime dateTimeArgument, string qualitativeArgument, double value, double weightPercent)
            : base(pointIndexes, numericArgument, dateTimeArgument, qualitativeArgument, value)
        {
            WeightPercent = weightPercent;
        }
    }

    /// <summary>
    /// Derives from the base rather than ColoredPointInfo, so it has no Value or NumericArgument;
    /// its numeric argument is named Argument.
    /// </summary>
    public class ColoredRangePointInfo : ColoredPointInfoBase
    {
        public double Argument { get; }

        public DateTime DateTimeArgument { get; }

        public string QualitativeArgument { get; }

        public double LowValue { get; }

        public double HighValue { get; }

        public ColoredRangePointInfo(int[] pointIndexes, double argument, DateTime dateTimeArgument, string qualitativeArgument, double lowValue, double highValue)
            : base(pointIndexes)
        {
            Argument = argument;
            DateTimeArgument = dateTimeArgument;
            QualitativeArgument = qualitativeArgument;
            LowValue = lowValue;
            HighValue = highValue;
        }
    }
}
