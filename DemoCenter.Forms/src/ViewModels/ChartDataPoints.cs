using System.Collections;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    // The data items the chart demos bind to (ArgumentDataMember "Argument", value members "Value", "Value1"/"Value2", "Weight").
    public class DataPoint {
        public DataPoint(object argument, double value) {
            Argument = argument;
            Value = value;
        }
        public object Argument { get; }
        public double Value { get; }
    }

    public class RangeDataPoint {
        public RangeDataPoint(object argument, double value1, double value2) {
            Argument = argument;
            Value1 = value1;
            Value2 = value2;
        }
        public object Argument { get; }
        public double Value1 { get; }
        public double Value2 { get; }
    }

    public class WeightedDataPoint : DataPoint {
        public WeightedDataPoint(object argument, double value, double weight) : base(argument, value) {
            Weight = weight;
        }
        public double Weight { get; }
    }

    // A slice of a pie or donut (LabelDataMember "Label", ValueDataMember "Value").
    public class PieDataPoint {
        public PieDataPoint(string label, double value) {
            Label = label;
            Value = value;
        }
        public string Label { get; }
        public double Value { get; }
    }

    // One series: its legend name and its points.
    public class SeriesData {
        public SeriesData(string name, IList dataSet) {
            Name = name;
            DataSet = dataSet;
        }
        public string Name { get; }
        public string DisplayName { get { return Name; } }
        public IList DataSet { get; }
    }
}
