/*
 * Checks the Android renderers of the chart views against the native chart objects underneath
 * them. Load puts one chart view on a fresh application's page so the platform creates its
 * renderer. The tests then reach the renderer's private controllers by reflection and the native
 * objects through JNI getter and setter calls by name. Forms series, data adapters and axis
 * elements must show up as native series, native data and per-element controllers. Native
 * selection and hint callbacks, fired by hand through the listeners the native chart holds, must
 * surface as Forms events that carry the original data items.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using N = DevExpress.Xamarin.Android.Charts;
using INativeSeriesProvider = DevExpress.XamarinForms.Charts.Android.INativeSeriesProvider;
using PieSeriesController = DevExpress.XamarinForms.Charts.Android.PieSeriesController;
using SelectionChangedEventArgs = DevExpress.XamarinForms.Charts.SelectionChangedEventArgs;
using ValueType = DevExpress.XamarinForms.Charts.ValueType;

namespace DemoCenter.Tests {
	public class ChartRendererTests {
		/// <summary>
		/// Argument is typed object so the same row serves numeric and string arguments.
		/// </summary>
		public class Item {
			public object Argument { get; set; }
			public double Value { get; set; }
		}

		/// <summary>
		/// Keeps only the most recent native data notification as a short string. Only OnItemsAdded
		/// includes its count, so a one-item batch add reads "added 1".
		/// </summary>
		class DataListener : Java.Lang.Object, N.ISeriesDataChangedListener {
			public string Last;
			public void OnItemAdded() => Last = "added";
			public void OnItemChanged(int p0) => Last = "changed";
			public void OnItemInserted(int p0) => Last = "inserted";
			public void OnItemRemoved(int p0) => Last = "removed";
			public void OnItemsAdded(int p0) => Last = "added " + p0;
			public void OnItemsChanged(int p0, int p1) => Last = "changed";
			public void OnItemsInserted(int p0, int p1) => Last = "inserted";
			public void OnItemsRemoved(int p0, int p1) => Last = "removed";
			public void OnReloaded() => Last = "reloaded";
		}

		static SeriesDataAdapter Data(ObservableCollection<Item> items) {
			var adapter = new SeriesDataAdapter { ArgumentDataMember = "Argument", DataSource = items };
			adapter.ValueDataMembers.Add(new ValueDataMember { Member = "Value", Type = ValueType.Value });
			return adapter;
		}

		// The chart view's renderer, made as the platform makes it when the app's page loads.
		static IVisualElementRenderer Load(View chart) {
			TestPlatform.Init();
			TestPlatform.Activity.LoadApplication(new Application { MainPage = new ContentPage { Content = chart } });
			return Platform.GetRenderer(chart);
		}

		/// <summary>
		/// Walks from the runtime type up through base classes, because a NonPublic Instance lookup
		/// on a derived type does not return private fields declared on its bases. The most derived
		/// declaration of the name wins, and MissingFieldException is thrown when none is found.
		/// </summary>
		static object Field(object owner, string name) {
			for(var type = owner.GetType(); type != null; type = type.BaseType) {
				var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
				if(field != null)
					return field.GetValue(owner);
			}
			throw new MissingFieldException(name);
		}

		// The Java chart's side: it reads what it was handed and builds the objects it reports.
		static T Get<T>(Java.Lang.Object owner, string name) where T : class, IJavaObject
			=> Java.Lang.Object.GetObject<T>(JNIEnv.CallObjectMethod(owner.Handle, JNIEnv.GetMethodID(IntPtr.Zero, "get" + name, "()Ljava/lang/Object;")), JniHandleOwnership.DoNotTransfer);

		/// <summary>
		/// Creates the Java object through its no-argument constructor under T's JNI name and takes
		/// ownership of the local reference. Then, for each pair in order, it calls "set" plus the
		/// name with one java.lang.Object argument. Each value is copied into a local so its
		/// address can be passed.
		/// </summary>
		static unsafe T JavaObject<T>(params (string name, JValue value)[] values) where T : Java.Lang.Object {
			var result = Java.Lang.Object.GetObject<T>(JNIEnv.StartCreateInstance(JNIEnv.GetJniName(typeof(T)), "()V"), JniHandleOwnership.TransferLocalRef);
			foreach(var (name, value) in values) {
				var argument = value;
				JNIEnv.CallVoidMethod(result.Handle, JNIEnv.GetMethodID(IntPtr.Zero, "set" + name, "(Ljava/lang/Object;)V"), &argument);
			}
			return result;
		}

		/// <summary>
		/// Builds a native point info naming a series index and the indices of its points; the int
		/// array is turned into a Java array first.
		/// </summary>
		static N.SeriesPointInfo PointInfo(int series, params int[] points)
			=> JavaObject<N.SeriesPointInfo>(("SeriesIndex", new JValue(series)), ("DataPointIndices", new JValue(JNIEnv.NewArray(points))));

		[Fact]
		public void ChartViewGetsNativeChartWithOneSeriesPerFormsSeriesAndItsData() {
			var numbers = new ObservableCollection<Item> { new Item { Argument = 1.0, Value = 10 }, new Item { Argument = 2.0, Value = 20 } };
			var line = new LineSeries { Data = Data(numbers) };
			var bar = new BarSeries { Data = Data(new ObservableCollection<Item> { new Item { Argument = "a", Value = 5 } }) };
			var chart = new ChartView();
			chart.Series.Add(line);
			chart.Series.Add(bar);

			var renderer = Load(chart);
			Assert.IsType<N.Chart>(((ViewRenderer<ChartView, N.Chart>)renderer).Control);
			// The path is renderer, then "controller", then "userSeriesCollectionController". Its
			// seriesControllers dictionary holds one entry per Forms series, so 2 after the line
			// and bar series are added.
			var provider = (INativeSeriesProvider)Field(Field(renderer, "controller"), "userSeriesCollectionController");
			Assert.Equal(2, ((IDictionary)Field(provider, "seriesControllers")).Count);

			// Double arguments must produce numeric native data and the bar's string argument
			// qualitative data. Index 1 of the line data is argument 2.0 with value 20.
			var lineData = Get<N.INumericSeriesData>(Assert.IsType<N.LineSeries>(provider.GetNativeSeries(line)), "Data");
			Assert.Equal((2, 2.0, 20.0), (lineData.DataCount, lineData.GetArgument(1), lineData.GetValue(1)));
			var barData = Get<N.IQualitativeSeriesData>(Assert.IsType<N.BarSeries>(provider.GetNativeSeries(bar)), "Data");
			Assert.Equal((1, "a", 5.0), (barData.DataCount, barData.GetArgument(0), barData.GetValue(0)));

			var listener = new DataListener();
			((N.IChangeableSeriesData)lineData).AddChangedListener(listener);
			// An add to the observable source must reach the native listener as a one-item batch,
			// and the new value 30 must be readable at index 2.
			numbers.Add(new Item { Argument = 3.0, Value = 30 });
			Assert.Equal("added 1", listener.Last);
			Assert.Equal(30, lineData.GetValue(2));

			// Replacing Data must give the native series a new data object rather than refilling
			// the old one.
			line.Data = Data(new ObservableCollection<Item> { new Item { Argument = 7.0, Value = 70 } });
			var newData = Get<N.INumericSeriesData>(provider.GetNativeSeries(line), "Data");
			Assert.NotSame(lineData, newData);
			Assert.Equal((1, 7.0), (newData.DataCount, newData.GetArgument(0)));

			// A series added after load gets its controller at once, making 3. It shares numbers,
			// which now holds 3 items.
			var point = new PointSeries { Data = Data(numbers) };
			chart.Series.Add(point);
			Assert.Equal(3, ((IDictionary)Field(provider, "seriesControllers")).Count);
			Assert.Equal(3, Get<N.INumericSeriesData>(Assert.IsType<N.PointSeries>(provider.GetNativeSeries(point)), "Data").DataCount);

			var axisY = new NumericAxisY();
			var constantLine = new NumericConstantLine { AxisValue = 15 };
			var strip = new NumericStrip();
			axisY.ConstantLines.Add(constantLine);
			axisY.Strips.Add(strip);
			chart.AxisY = axisY;
			// The lines and strips are added before AxisY is assigned, then cleared and added
			// again. Each controller dictionary must still hold exactly one entry, so clearing
			// removes controllers and re-adding does not duplicate them.
			axisY.ConstantLines.Clear();
			axisY.ConstantLines.Add(constantLine);
			axisY.Strips.Clear();
			axisY.Strips.Add(strip);
			var axisController = Field(Field(renderer, "controller"), "axisYController");
			Assert.Equal(1, ((IDictionary)Field(Field(axisController, "constantLineCollectionController"), "controllers")).Count);
			Assert.Equal(1, ((IDictionary)Field(Field(axisController, "stripCollectionController"), "controllers")).Count);
		}

		[Fact]
		public void PieChartViewGetsNativePieChartWithItsPieSeries() {
			var pie = new PieSeries { Data = new PieSeriesDataAdapter { LabelDataMember = "Argument", ValueDataMember = "Value", DataSource = new[] { new Item { Argument = "Oil", Value = 40 }, new Item { Argument = "Gas", Value = 25 } } } };
			var chart = new PieChartView();
			chart.Series.Add(pie);

			var renderer = Load(chart);
			Assert.IsType<N.PieChart>(((ViewRenderer<PieChartView, N.PieChart>)renderer).Control);
			// Pie series controllers are keyed by the Forms series object, and NativeElement is
			// the native pie series. Label index 1 is "Gas" with 25.
			var controllers = (IDictionary)Field(Field(Field(renderer, "controller"), "seriesCollectionController"), "seriesControllers");
			var data = Get<N.IPieSeriesData>(Assert.IsType<N.PieSeries>(((PieSeriesController)controllers[pie]).NativeElement), "Data");
			Assert.Equal((2, "Gas", 25.0), (data.DataCount, data.GetLabel(1), data.GetValue(1)));
		}

		[Fact]
		public void SelectionAndHintReportedByNativeChartReachFormsEvents() {
			var items = new ObservableCollection<Item> { new Item { Argument = 1.0, Value = 10 }, new Item { Argument = 2.0, Value = 20 } };
			var chart = new ChartView();
			chart.Series.Add(new LineSeries { Data = Data(items) });
			var native = ((ViewRenderer<ChartView, N.Chart>)Load(chart)).Control;
			SelectionChangedEventArgs selection = null;
			HintShownEventArgs hint = null;
			bool hidden = false;
			chart.SelectionChanged += (s, e) => selection = e;
			chart.HintShown += (s, e) => hint = e;
			chart.HintHidden += (s, e) => hidden = true;

			// The native info carries the Replace action, read from the native enum's static
			// field, with point 1 of series 0 selected and point 0 deselected.
			var info = JavaObject<N.SelectionChangedInfo>(("Action", new JValue(Java.Lang.Object.GetObject<N.SelectionAction>(new XAPeerMembers("com/devexpress/braroria/SelectionAction", typeof(N.SelectionAction)).StaticFields.GetObjectValue("Replace.Lcom/devexpress/braroria/SelectionAction;").Handle, JniHandleOwnership.TransferLocalRef))), ("SelectedInfo", new JValue(PointInfo(0, 1))), ("DeselectedInfo", new JValue(PointInfo(0, 0))));
			// This calls the listener the renderer installed on the native chart, as a tap would.
			Get<N.ISelectionChangedListener>(native, "SelectionChangedListener").OnSelectionChanged(info);
			Assert.Equal(SelectionAction.Replace, selection.Action);
			// Native indices must map back to DataSourceKey objects whose DataObject is the very
			// source item.
			Assert.Same(items[1], ((DataSourceKey)selection.SelectedObjects.Single()).DataObject);
			Assert.Same(items[0], ((DataSourceKey)selection.DeselectedObjects.Single()).DataObject);

			var hintInfo = JavaObject<N.HintInfo>(("ScreenPoint", new JValue(new Android.Graphics.Point(5, 7))), ("SeriesPointInfos", new JValue(JNIEnv.NewArray(new[] { PointInfo(0, 0) }))));
			var hintListener = Get<N.IHintListener>(native, "HintListener");
			hintListener.OnShow(hintInfo);
			// The native screen point (5, 7) must arrive unchanged as a Forms Point.
			Assert.Equal(new Xamarin.Forms.Point(5, 7), hint.ScreenPoint);
			Assert.Same(items[0], ((DataSourceKey)hint.SeriesPointData.Single().PointKeyObjects.Single()).DataObject);
			hintListener.OnHide();
			Assert.True(hidden);
		}

		[Fact]
		public void HintStyleIndentsReachNativeHintStyleEachUnderItsOwnName() {
			var style = new HintStyle { ItemsIndent = 4, TextIndent = 9 };
			var chart = new ChartView { Hint = new Hint { Style = style } };
			var native = Get<N.HintStyle>(Get<N.Hint>(((ViewRenderer<ChartView, N.Chart>)Load(chart)).Control, "Hint"), "Style");
			// The change is made after load, so it must still propagate. ItemsIndent is read
			// through the generic getter as a Java Integer, and TextIndent through its bound
			// property. Each change moves only its own native value: 4 to 6 leaves 9 alone, and
			// then 9 to 2 leaves 6.
			style.ItemsIndent = 6;
			Assert.Equal((6, 9), ((int)Get<Java.Lang.Integer>(native, "ItemsIndent"), (int)native.TextIndent));
			style.TextIndent = 2;
			Assert.Equal((6, 2), ((int)Get<Java.Lang.Integer>(native, "ItemsIndent"), (int)native.TextIndent));
		}
	}
}
