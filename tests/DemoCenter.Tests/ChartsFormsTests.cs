/*
 * Tests the platform-independent chart layer, with no renderer or platform. It covers data
 * adapters that read items by member name and forward collection change notifications, argument
 * type detection, the pie adapter, the padding converter, a template adapter that generates one
 * series per group value, and the queueing of changes made on an element before a controller is
 * attached. Each test builds its own sources, so no state is shared between them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XamarinForms.Charts;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
using Xunit;
using ValueType = DevExpress.XamarinForms.Charts.ValueType;

namespace DemoCenter.Tests {
	public class ChartsFormsTests {
		public class Point {
			public object Argument { get; set; }
			public double Value { get; set; }
			public string Group { get; set; }
		}

		static SeriesDataAdapter CreateAdapter(object source) {
			var adapter = new SeriesDataAdapter { ArgumentDataMember = "Argument" };
			adapter.ValueDataMembers.Add(new ValueDataMember { Member = "Value", Type = ValueType.Value });
			adapter.DataSource = source;
			return adapter;
		}

		[Fact]
		public void SeriesDataAdapterReadsPointsAndForwardsSourceChanges() {
			var source = new ObservableCollection<Point> { new Point { Argument = 1.0, Value = 10 }, new Point { Argument = 2.0, Value = 20 } };
			var adapter = CreateAdapter(source);
			IXYSeriesData data = adapter;
			DataChangedEventArgs last = null;
			((IChangeableSeriesData)adapter).DataChanged += (s, e) => last = e;

			Assert.Equal(2, data.GetDataCount());
			// Double arguments give Numerical series data.
			Assert.Equal(SeriesDataType.Numerical, adapter.GetSeriesType(ValueType.Value));
			Assert.Equal(2.0, data.GetNumericArgument(1));
			Assert.Equal(20, data.GetValue(ValueType.Value, 1));

			// Trace: [1, 2] plus 3 gives Add with count 1. Insert 1.5 at 1 gives [1, 1.5, 2, 3]
			// and Insert at index 1. RemoveAt 2 drops 2.0, giving [1, 1.5, 3]. Replacing index 0
			// gives Change, leaving [0.5, 1.5, 3], with count 3.
			source.Add(new Point { Argument = 3.0, Value = 30 });
			Assert.Equal((DataChangedType.Add, 1), (last.ChangeType, last.Count));
			source.Insert(1, new Point { Argument = 1.5, Value = 15 });
			Assert.Equal((DataChangedType.Insert, 1), (last.ChangeType, last.Index));
			source.RemoveAt(2);
			Assert.Equal((DataChangedType.Remove, 2), (last.ChangeType, last.Index));
			source[0] = new Point { Argument = 0.5, Value = 5 };
			Assert.Equal((DataChangedType.Change, 0), (last.ChangeType, last.Index));
			Assert.Equal(3, data.GetDataCount());
			Assert.Equal(0.5, data.GetNumericArgument(0));

			// A BindingList raises ListChanged rather than CollectionChanged, and it must still
			// produce Add. String arguments are read as qualitative.
			var list = new BindingList<Point> { new Point { Argument = "a", Value = 1 } };
			var listAdapter = CreateAdapter(list);
			((IChangeableSeriesData)listAdapter).DataChanged += (s, e) => last = e;
			list.Add(new Point { Argument = "b", Value = 2 });
			Assert.Equal(DataChangedType.Add, last.ChangeType);
			Assert.Equal("b", ((IXYSeriesData)listAdapter).GetQualitativeArgument(1));
		}

		[Fact]
		public void SeriesDataAdapterDetectsArgumentTypeOnceDataArrives() {
			var source = new ObservableCollection<Point>();
			var adapter = CreateAdapter(source);
			int scaleChanges = 0;
			adapter.ScaleTypeChanged += (s, e) => scaleChanges++;
			Assert.Equal(0, ((IXYSeriesData)adapter).GetDataCount());

			// An empty source leaves the type undecided. The first DateTime item must raise
			// ScaleTypeChanged exactly once and switch the series type to DateTime.
			source.Add(new Point { Argument = new DateTime(2020, 1, 1), Value = 1 });
			Assert.Equal(1, scaleChanges);
			Assert.Equal(SeriesDataType.DateTime, adapter.GetSeriesType(ValueType.Value));
			Assert.Equal(new DateTime(2020, 1, 1), ((IXYSeriesData)adapter).GetDateTimeArgument(0));
		}

		[Fact]
		public void PieSeriesDataAdapterGivesLabelsAndValues() {
			IPieSeriesData data = new PieSeriesDataAdapter {
				LabelDataMember = "Argument", ValueDataMember = "Value",
				DataSource = new[] { new Point { Argument = "Oil", Value = 40 }, new Point { Argument = "Gas", Value = 25 } }
			};
			Assert.Equal(2, data.GetDataCount());
			Assert.Equal("Gas", data.GetLabel(1));
			Assert.Equal(25, data.GetValue(1));
		}

		[Fact]
		public void TypeDetectHelperPicksScaleAndSeriesType() {
			// Detects from a one-item source, so a null argument leaves the type Unknown.
			DataSourceScaleType Detect(object argument) =>
				TypeDetectHelper.DetectArgumentDataType(new DataSourceHolder(new[] { new Point { Argument = argument } }), "Argument");
			Assert.Equal(DataSourceScaleType.Numeric, Detect(5));
			Assert.Equal(DataSourceScaleType.DateTime, Detect(DateTime.Today));
			Assert.Equal(DataSourceScaleType.Qualitative, Detect("x"));
			Assert.Equal(DataSourceScaleType.Unknown, Detect(null));

			// The series type combines the value flags with the scale. An Unknown scale falls back
			// to Qualitative, Value1 with Value2 gives a range type, Weight gives weighted, and
			// the four price flags give Financial.
			Assert.Equal(SeriesDataType.Numerical, TypeDetectHelper.GetSeriesType(ValueType.Value, DataSourceScaleType.Numeric));
			Assert.Equal(SeriesDataType.Qualitative, TypeDetectHelper.GetSeriesType(ValueType.Value, DataSourceScaleType.Unknown));
			Assert.Equal(SeriesDataType.RangeDateTime, TypeDetectHelper.GetSeriesType(ValueType.Value1 | ValueType.Value2, DataSourceScaleType.DateTime));
			Assert.Equal(SeriesDataType.WeightedNumeric, TypeDetectHelper.GetSeriesType(ValueType.Value | ValueType.Weight, DataSourceScaleType.Numeric));
			Assert.Equal(SeriesDataType.Financial, TypeDetectHelper.GetSeriesType(ValueType.High | ValueType.Low | ValueType.Open | ValueType.Close, DataSourceScaleType.DateTime));
		}

		[Fact]
		public void PaddingTextGivesEachSideItsValue() {
			(int, int, int, int) Sides(string text) {
				var padding = (Padding)new PaddingTypeConverter().ConvertFromInvariantString(text);
				return (padding.Left, padding.Top, padding.Right, padding.Bottom);
			}
			// Commas give left, top, right, bottom in order.
			Assert.Equal((1, 2, 3, 4), Sides("1,2,3,4"));
			// Spaces give top, right, bottom, left, so "1 2 3 4" yields Left 4, Top 1, Right 2,
			// Bottom 3.
			Assert.Equal((4, 1, 2, 3), Sides("1 2 3 4"));
		}

		[Fact]
		public void SeriesTemplateAdapterMakesOneSeriesPerGroup() {
			var source = new ObservableCollection<Point> {
				new Point { Group = "A", Argument = 1.0, Value = 1 }, new Point { Group = "B", Argument = 1.0, Value = 2 }, new Point { Group = "A", Argument = 2.0, Value = 3 }
			};
			var adapter = new SeriesTemplateAdapter { SeriesDataMember = "Group", ArgumentDataMember = "Argument", DataSource = source };
			adapter.ValueDataMembers.Add(new ValueDataMember { Member = "Value", Type = ValueType.Value });
			var chart = new ChartView { SeriesDataTemplate = adapter };

			// Series appear in order of each group's first appearance, and A holds 2 points.
			Assert.Equal(new object[] { "A", "B" }, chart.AutoGeneratedSeries.Select(s => ((SeriesTemplateData)s.BindingContext).DataItem));
			Assert.Equal(2, ((IXYSeriesDataOwner)chart.AutoGeneratedSeries[0]).Data.GetDataCount());

			source.Add(new Point { Group = "C", Argument = 1.0, Value = 4 });
			// After C is added and the only B item is removed, the B series goes away, leaving A
			// and C.
			source.RemoveAt(1);
			Assert.Equal(new object[] { "A", "C" }, chart.AutoGeneratedSeries.Select(s => ((SeriesTemplateData)s.BindingContext).DataItem));

			double[] Values(int series) {
				var data = (IXYSeriesData)((IXYSeriesDataOwner)chart.AutoGeneratedSeries[series]).Data;
				return Enumerable.Range(0, data.GetDataCount()).Select(i => data.GetValue(ValueType.Value, i)).ToArray();
			}
			// Trace: [A1, A3, C4] becomes [A1, A5, A3, C4, A6] after the insert and add, and
			// removing index 4 drops A6. A's values follow source order: 1, 5, 3.
			source.Insert(1, new Point { Group = "A", Argument = 3.0, Value = 5 });
			source.Add(new Point { Group = "A", Argument = 4.0, Value = 6 });
			source.RemoveAt(4);
			Assert.Equal(new double[] { 1, 5, 3 }, Values(0));
			// An ungrouped item added at index 4 is then replaced by an A item, and index 3 is
			// replaced by a C item with 8. A becomes 1, 5, 3, 7, and C holds only 8.
			source.Add(new Point { Argument = 5.0, Value = 7 });
			source[4] = new Point { Group = "A", Argument = 5.0, Value = 7 };
			source[3] = new Point { Group = "C", Argument = 1.0, Value = 8 };
			Assert.Equal(new double[] { 1, 5, 3, 7 }, Values(0));
			Assert.Equal(new double[] { 8 }, Values(1));

			var list = new BindingList<Point>(source);
			// Swapping DataSource and resetting the list must regroup from scratch, giving the
			// same A and C series.
			adapter.DataSource = list;
			list.ResetBindings();
			Assert.Equal(new object[] { "A", "C" }, chart.AutoGeneratedSeries.Select(s => ((SeriesTemplateData)s.BindingContext).DataItem));
		}

		class BubbleController : IBubbleSeriesController {
			public int Resets;
			public void ResetMinMaxSizes() { Resets++; }
		}

		[Fact]
		public void ChangesBeforeAttachAreKeptOncePerPropertyAndCall() {
			var series = new BubbleSeries();
			series.MaxSize = 10;
			series.MaxSize = 20;
			series.MinSize = 1;
			series.ResetMinMaxSizes();
			series.ResetMinMaxSizes();
			// Before attach, MaxSize set twice is kept once, after MinSize's position is fixed by
			// first change, in first-change order.
			var updates = ((IChartElement)series).UnlistenedUpdates;
			Assert.Equal(new[] { "MaxSize", "MinSize" }, updates.OfType<UserPropertyChangedAction>().Select(u => u.PropertyArgs.PropertyName));

			var controller = new BubbleController();
			// Replaying the queued calls resets only once, so the two calls made before attach
			// were kept as one.
			foreach(var call in updates.OfType<UserMethodCallAction>())
				call.CallAction(controller);
			Assert.Equal(1, controller.Resets);
			((IChartElement)series).SetController(controller);
			// Once a controller is set, the call reaches it directly, making 2.
			series.ResetMinMaxSizes();
			Assert.Equal(2, controller.Resets);
		}
	}
}
