/*
 * Conversion helpers between managed Xamarin.Forms chart values and the native Android chart and
 * Java types, in both directions. The ToNative methods box values into Java wrappers. For the
 * nullable kinds they return null when the value matches the DefaultValues sentinel, so a value
 * left at its default reaches the native side as null. The ToPlatform methods unwrap native dates,
 * numbers, strings and point infos back into .NET types. DisposableObjectContainer holds an object
 * and disposes it at most once.
 */
using DevExpress.XamarinForms.Charts.Internal;
using Android.Util;
using Android.Widget;
using System;
using DevExpress.XamarinForms.Charts;
using DevExpress.Xamarin.Android.Charts;
using Android.Graphics;
using Java.Util;
using Java.Lang;
using Point = Xamarin.Forms.Point;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
	static class Extensions {
		/// <summary>
		/// Packs 0..1 channels into one ARGB int: each channel is scaled by 255, truncated, masked
		/// to 8 bits and shifted into place. For opaque red (A=1, R=1, G=0, B=0) the result is
		/// 0xFF&lt;&lt;24 | 0xFF&lt;&lt;16 = 0xFFFF0000, which is -65536 as a signed int.
		/// </summary>
		public static Integer ToNative(this global::Xamarin.Forms.Color xamarinColor) {
			return (Integer)(Java.Lang.Object)((((int)(xamarinColor.A * 255)) & 0xFF) << 24 |
					(((int)(xamarinColor.R * 255)) & 0xFF) << 16 |
					(((int)(xamarinColor.G * 255)) & 0xFF) << 8 |
					(((int)(xamarinColor.B * 255)) & 0xFF));
		}
		/// <summary>
		/// Any value other than True or False, such as a default or unset value, becomes null.
		/// </summary>
		public static Java.Lang.Boolean ToNative(this DefaultBoolean userValue) {
			switch(userValue) {
				case DefaultBoolean.True:
					return Java.Lang.Boolean.True;
				case DefaultBoolean.False:
					return Java.Lang.Boolean.False;
				default:
					return null;
			}
		}
		/// <summary>
		/// Matches the sentinel with a tolerance of 0.0001 rather than exact equality, so a value
		/// within that distance of DefaultFloat also returns null.
		/// </summary>
		public static Float ToNative(this float userValue) {
			if(System.Math.Abs(userValue - DefaultValues.DefaultFloat) < 0.0001)
				return null;
			return (Float)(Java.Lang.Object)userValue;
		}
		public static Java.Lang.Double ToNative(this double userValue) {
			if(System.Math.Abs(userValue - DefaultValues.DefaultDouble) < 0.0001d)
				return null;
			return (Java.Lang.Double)(Java.Lang.Object)userValue;
		}
		/// <summary>
		/// Unlike the float and double overloads, this one compares with exact equality.
		/// </summary>
		public static Integer ToNative(this int userValue) {
			if(userValue == DefaultValues.DefaultInt)
				return null;
			return (Integer)(Java.Lang.Object)userValue;
		}
		/// <summary>
		/// Local times are converted to UTC first; Utc and Unspecified kinds are used as they are.
		/// The cast to long drops fractional milliseconds. For example, 1970-01-02 00:00 UTC gives
		/// 86,400,000 ms.
		/// </summary>
		public static Date ToNative(this DateTime date) {
			DateTime utcTime = date.Kind == DateTimeKind.Local ? date.ToUniversalTime() : date;
			long millisecondsTime = (long)utcTime.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
			return new global::Java.Util.Date(millisecondsTime);
		}
		/// <summary>
		/// Uses the same UTC handling as ToNative(DateTime) but keeps fractions: 1970-01-01
		/// 00:00:01.5 UTC gives 1.5.
		/// </summary>
		public static double ToSecondsSince1970(this DateTime date) {
			DateTime utcTime = date.Kind == DateTimeKind.Local ? date.ToUniversalTime() : date;
			var res = utcTime.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
			return res;
		}
		/// <summary>
		/// The cast truncates toward zero, so (3.7, -3.7) becomes (3, -3).
		/// </summary>
		public static global::Android.Graphics.Point ToNative(this Point point) {
			return new global::Android.Graphics.Point((int) point.X, (int) point.Y);
		}
		/// <summary>
		/// Every value other than Series, including EachPoint, maps to EachPoint.
		/// </summary>
		public static DevExpress.Xamarin.Android.Charts.LegendItemsBehavior ToNative(this DevExpress.XamarinForms.Charts.LegendItemsBehavior behavior) {
			switch(behavior) {
				case DevExpress.XamarinForms.Charts.LegendItemsBehavior.Series:
					return DevExpress.Xamarin.Android.Charts.LegendItemsBehavior.Series;
				case DevExpress.XamarinForms.Charts.LegendItemsBehavior.EachPoint:
				default:
					return DevExpress.Xamarin.Android.Charts.LegendItemsBehavior.EachPoint;
			}
		}
		/// <summary>
		/// Always returns a UTC-kind DateTime built from the Java epoch milliseconds, so a local
		/// DateTime that went through ToNative comes back as UTC.
		/// </summary>
		public static DateTime ToPlatform(this Date date) {
			DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			return dtDateTime.AddMilliseconds(date.Time);
		}
		/// <summary>
		/// Checks run in order Date, Number, String. Every Java number becomes a double (an Integer
		/// 5 becomes 5.0). Any other object is returned unchanged, and a null input returns null.
		/// </summary>
		public static object ToPlatform(this Java.Lang.Object value) {
			Date d = value as Date;
			if(d != null)
				return d.ToPlatform();
			Java.Lang.Number d2 = value as Java.Lang.Number;
			if(d2 != null)
				return d2.DoubleValue();
			Java.Lang.String s = value as Java.Lang.String;
			if(s != null)
				return s.ToString();
			return value;
		}
		/// <summary>
		/// A null native info gives null instead of throwing.
		/// </summary>
		public static DevExpress.XamarinForms.Charts.Internal.SeriesPointInfo ToPlatform(this DevExpress.Xamarin.Android.Charts.SeriesPointInfo nativePointInfo) {
			return nativePointInfo != null ? new DevExpress.XamarinForms.Charts.Internal.SeriesPointInfo(nativePointInfo.SeriesIndex, nativePointInfo.GetDataPointIndices()) : null;
		}
		public static global::Xamarin.Forms.Point ToPlatform(this global::Android.Graphics.Point point) {
			return new Point(point.X, point.Y);
		}
		/// <summary>
		/// The date-time argument is converted through ToPlatform(Date), so it arrives as UTC. The
		/// same holds for the three overloads below.
		/// </summary>
		public static ColoredPointInfo ToPlatform(this DevExpress.Xamarin.Android.Charts.ColoredPointInfo info) {
			return new ColoredPointInfo(info.GetPointIndexes(), info.NumericArgument, info.DateTimeArgument.ToPlatform(), info.QualitativeArgument, info.Value);
		}
		public static ColoredStackedPointInfo ToPlatform(this DevExpress.Xamarin.Android.Charts.ColoredStackedPointInfo info) {
			return new ColoredStackedPointInfo(info.GetPointIndexes(), info.NumericArgument, info.DateTimeArgument.ToPlatform(), info.QualitativeArgument, info.Value, info.StackedValue, info.ValueInPercent);
		}
		public static ColoredWeightedPointInfo ToPlatform(this DevExpress.Xamarin.Android.Charts.ColoredWeightedPointInfo info) {
			return new ColoredWeightedPointInfo(info.GetPointIndexes(), info.NumericArgument, info.DateTimeArgument.ToPlatform(), info.QualitativeArgument, info.Value, info.WeightPercent);
		}
		public static ColoredRangePointInfo ToPlatform(this DevExpress.Xamarin.Android.Charts.ColoredRangePointInfo info) {
			return new ColoredRangePointInfo(info.GetPointIndexes(), info.Argument, info.DateTimeArgument.ToPlatform(), info.QualitativeArgument, info.LowValue, info.HighValue);
		}
	}
	/// <summary>
	/// Dispose calls Dispose on the held object only if it implements IDisposable, then clears Obj.
	/// Later calls do nothing and Obj reads null.
	/// </summary>
	public sealed class DisposableObjectContainer<T> : IDisposable where T : class {
		public T Obj { get; private set; }
		public DisposableObjectContainer(T obj) {
			Obj = obj;
		}
		public void Dispose() {
			if(Obj != null) {
				IDisposable d = Obj as IDisposable;
				if(d != null)
					d.Dispose();
				Obj = null;
			}
		}
	}
}
