/*
 * Configures a date-time X axis and the ways an axis can be placed. DateTimeAxisX wraps bindable
 * settings for range, aggregation, grid alignment, offset and spacing, measure unit, empty ranges
 * and label format replacement. Its constructor gives each instance its own constant line and
 * strip collections through private keys. The position classes share an abstract base: near and
 * far carry no data, absolute carries a number, and relative carries numeric, date-time and string
 * positions plus the axis they refer to.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class DateTimeAxisX : AxisX {
		/// <summary>
		/// Null by default; the getter returns it uncast-checked, so callers must handle a missing
		/// range.
		/// </summary>
		public static readonly BindableProperty RangeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeRange>(
			(o => o.Range), null);
		/// <summary>
		/// Aggregation starts as Average.
		/// </summary>
		public static readonly BindableProperty AggregationTypeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, AggregationType>(
			(o => o.AggregationType), AggregationType.Average);
		public static readonly BindableProperty GridAlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeMeasureUnit>(
			(o => o.GridAlignment), DateTimeMeasureUnit.Default);
		/// <summary>
		/// GridOffset and GridSpacing unbox to int, so their defaults are the int literal 0; a
		/// double default would fail the cast.
		/// </summary>
		public static readonly BindableProperty GridOffsetProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, int>(
			(o => o.GridOffset), 0);
		public static readonly BindableProperty GridSpacingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, int>(
			(o => o.GridSpacing), 0);
		public static readonly BindableProperty MeasureUnitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, DateTimeMeasureUnit>(
			(o => o.MeasureUnit), DateTimeMeasureUnit.Default);
		/// <summary>
		/// Private keys let only this class set the two collections; the public
		/// ConstantLinesProperty and StripsProperty expose them read-only, so callers add items
		/// instead of swapping the collection.
		/// </summary>
		static readonly BindablePropertyKey ConstantLinesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<DateTimeAxisX, DateTimeConstantLineCollection>(o => o.ConstantLines, null);
		static readonly BindablePropertyKey StripsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<DateTimeAxisX, DateTimeStripCollection>(o => o.Strips, null);
		public static readonly BindableProperty ConstantLinesProperty = ConstantLinesPropertyKey.BindableProperty;
		public static readonly BindableProperty StripsProperty = StripsPropertyKey.BindableProperty;
		/// <summary>
		/// Empty ranges are shown unless this is set to false.
		/// </summary>
		public static readonly BindableProperty EmptyRangesVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, bool>(
			(o => o.EmptyRangesVisible), true);

		/// <summary>
		/// Unlike the collections, these options are not created by the constructor, so the
		/// property stays null until assigned.
		/// </summary>
		public static readonly BindableProperty LabelFormatAutoReplaceOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeAxisX, AxisLabelFormatAutoReplaceOptions>(
			(o => o.LabelFormatAutoReplaceOptions), null);

		public DateTimeConstantLineCollection ConstantLines {
			get { return (DateTimeConstantLineCollection)GetValue(ConstantLinesProperty); }
		}
		public DateTimeStripCollection Strips {
			get { return (DateTimeStripCollection)GetValue(StripsProperty); }
		}
		public AggregationType AggregationType {
			get { return (AggregationType)GetValue(AggregationTypeProperty); }
			set { SetValue(AggregationTypeProperty, value); }
		}
		public DateTimeMeasureUnit GridAlignment {
			get { return (DateTimeMeasureUnit)GetValue(GridAlignmentProperty); }
			set { SetValue(GridAlignmentProperty, value); }
		}
		public int GridOffset {
			get { return (int)GetValue(GridOffsetProperty); }
			set { SetValue(GridOffsetProperty, value); }
		}
		public int GridSpacing {
			get { return (int)GetValue(GridSpacingProperty); }
			set { SetValue(GridSpacingProperty, value); }
		}
		public DateTimeMeasureUnit MeasureUnit {
			get { return (DateTimeMeasureUnit)GetValue(MeasureUnitProperty); }
			set { SetValue(MeasureUnitProperty, value); }
		}
		public DateTimeRange Range {
			get { return (DateTimeRange)GetValue(RangeProperty); }
			set { SetValue(RangeProperty, value); }
		}
		public bool EmptyRangesVisible {
			get { return (bool)GetValue(EmptyRangesVisibleProperty); }
			set { SetValue(EmptyRangesVisibleProperty, value); }
		}

		public AxisLabelFormatAutoReplaceOptions LabelFormatAutoReplaceOptions {
			get { return (AxisLabelFormatAutoReplaceOptions)GetValue(LabelFormatAutoReplaceOptionsProperty); }
			set { SetValue(LabelFormatAutoReplaceOptionsProperty, value); }
		}
		/// <summary>
		/// Set here rather than as property defaults so every axis gets fresh collections; both are
		/// non-null once construction finishes.
		/// </summary>
		public DateTimeAxisX() {
			SetValue(ConstantLinesPropertyKey, new DateTimeConstantLineCollection());
			SetValue(StripsPropertyKey, new DateTimeStripCollection());
		}
	}
	public abstract class AxisDisplayPositionBase : ChartElement {
		/// <summary>
		/// Protected, so only the derived position types can be constructed.
		/// </summary>
		protected AxisDisplayPositionBase() { }
	}
	public class AxisDisplayPositionNear : AxisDisplayPositionBase { }
	public class AxisDisplayPositionFar : AxisDisplayPositionBase { }
	public class AxisDisplayPositionAbsolute : AxisDisplayPositionBase {
		/// <summary>
		/// The 0d suffix keeps the default a double, matching the getter's unboxing cast.
		/// </summary>
		public static readonly BindableProperty ValueProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionAbsolute, double>(
			(o => o.Value), 0d);
		public double Value {
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}
	}
	/// <summary>
	/// Holds three position values of different types, each with its own default, plus
	/// RelativeAxis, null by default.
	/// </summary>
	public class AxisDisplayPositionRelative : AxisDisplayPositionBase {
		public static readonly BindableProperty NumericPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, double>(
			(o => o.NumericPosition), 0d);
		/// <summary>
		/// DateTime cannot be null, so MinValue serves as the default.
		/// </summary>
		public static readonly BindableProperty DateTimePositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, System.DateTime>(
			(o => o.DateTimePosition), System.DateTime.MinValue);
		public static readonly BindableProperty QualitativePositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, string>(
			(o => o.QualitativePosition), null);
		public static readonly BindableProperty RelativeAxisProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisDisplayPositionRelative, AxisBase>(
			(o => o.RelativeAxis), null);
		public double NumericPosition {
			get { return (double)GetValue(NumericPositionProperty); }
			set { SetValue(NumericPositionProperty, value); }
		}
		public System.DateTime DateTimePosition {
			get { return (System.DateTime)GetValue(DateTimePositionProperty); }
			set { SetValue(DateTimePositionProperty, value); }
		}
		public string QualitativePosition {
			get { return (string)GetValue(QualitativePositionProperty); }
			set { SetValue(QualitativePositionProperty, value); }
		}
		public AxisBase RelativeAxis {
			get { return (AxisBase)GetValue(RelativeAxisProperty); }
			set { SetValue(RelativeAxisProperty, value); }
		}
	}
}
