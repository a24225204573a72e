/*
 * Declares C# interfaces that mirror Java interfaces of a bound Android charting library, so
 * managed code can call Java objects through them or implement them and hand the implementation to
 * Java. Each interface and each member carries a RegisterAttribute naming the Java type or method,
 * its JNI signature, and a connector that names a static handler getter on a matching Invoker type
 * in this assembly; the Android runtime uses these to route calls both ways. Every interface
 * extends IJavaObject, IDisposable and IJavaPeerable, so each implementation is a Java peer that
 * holds a handle to a Java object. The interfaces fall into series data sources, point colorizers
 * with their legend item providers, and listeners for drawing, hints, selection and data changes.
 */
using System;
using Android.Runtime;
using Android.Content;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Java interface for series whose arguments are dates and whose values are single doubles. The
	/// third attribute argument names the invoker type that wraps a Java object typed as this
	/// interface when it reaches managed code. Because it extends IXYSeriesData, an implementation
	/// also has to satisfy that interface.
	/// </summary>
	[Register("com/devexpress/braroria/DateTimeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker")]
	public interface IDateTimeSeriesData : DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature (I)Ljava/util/Date; means the Java method takes an int and returns
		/// java.util.Date. The managed return type is therefore Java.Util.Date rather than
		/// System.DateTime, so an implementation must build and return a Java date object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getArgument", "(I)Ljava/util/Date;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		global::Java.Util.Date GetArgument (int p0);
		/// <summary>
		/// The signature (I)D means the method takes an int and returns a Java double. That maps
		/// directly to C# double without any wrapping.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);
		/// <summary>
		/// A Java getter named getDataCount is surfaced here as a read-only property. Only the
		/// getter is registered, so Java code has no setter to call.
		/// </summary>
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Declares a single-callback interface with no chart-specific base interface. An implementer
	/// only has to provide OnDraw.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/Drawable", "", "DevExpress.Xamarin.Android.Charts.IDrawableInvoker")]
	public interface IDrawable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Java passes an android.graphics.Canvas, which arrives as the bound
		/// Android.Graphics.Canvas peer. The trailing V in the signature marks a void return.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler:DevExpress.Xamarin.Android.Charts.IDrawableInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnDraw (global::Android.Graphics.Canvas p0);

	}
	/// <summary>
	/// Groups two argument-free callbacks. Both must be implemented, even if only one of them is of
	/// interest.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/DrawingListener", "", "DevExpress.Xamarin.Android.Charts.IDrawingListenerInvoker")]
	public interface IDrawingListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The connector's handler name has no parameter suffix because the Java signature ()V
		/// takes no arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onDrawingFinished", "()V", "GetOnDrawingFinishedHandler:DevExpress.Xamarin.Android.Charts.IDrawingListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnDrawingFinished ();

		[global::Android.Runtime.RegisterAttribute("onDrawingStarted", "()V", "GetOnDrawingStartedHandler:DevExpress.Xamarin.Android.Charts.IDrawingListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnDrawingStarted ();

	}
	/// <summary>
	/// Financial series data adds four per-point doubles, open, high, low and close, to a date
	/// argument. It reuses the date-argument shape of IDateTimeSeriesData but has no single
	/// GetValue.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/FinancialSeriesData", "", "DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker")]
	public interface IFinancialSeriesData : DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Same Java name and signature as the date getter in IDateTimeSeriesData, but the
		/// connector points at this interface's own invoker. A class implementing both interfaces
		/// can satisfy both declarations with one public method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getArgument", "(I)Ljava/util/Date;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		global::Java.Util.Date GetArgument (int p0);
		/// <summary>
		/// Each of the four price getters shares the (I)D signature, so they differ in Java only by
		/// name. Renaming one here without changing the Java side breaks its lookup at runtime.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getCloseValue", "(I)D", "GetGetCloseValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetCloseValue (int p0);
		/// <summary>
		/// Registered to the Java method getHighValue with signature (I)D, int in and double out.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getHighValue", "(I)D", "GetGetHighValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetHighValue (int p0);
		/// <summary>
		/// Registered to the Java method getLowValue with signature (I)D, int in and double out.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getLowValue", "(I)D", "GetGetLowValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetLowValue (int p0);
		/// <summary>
		/// Registered to the Java method getOpenValue with signature (I)D, int in and double out.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getOpenValue", "(I)D", "GetGetOpenValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetOpenValue (int p0);
		/// <summary>
		/// Declared again here because the Java interface declares its own getDataCount, and it is
		/// bound through this interface's invoker.
		/// </summary>
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Listener with paired show and hide callbacks. Only the show callback carries data.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/HintListener", "", "DevExpress.Xamarin.Android.Charts.IHintListenerInvoker")]
	public interface IHintListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		[global::Android.Runtime.RegisterAttribute("onHide", "()V", "GetOnHideHandler:DevExpress.Xamarin.Android.Charts.IHintListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnHide ();

		/// <summary>
		/// HintInfo is written without a namespace and resolves to the bound class in this
		/// namespace. The descriptor Lcom/devexpress/braroria/HintInfo; names its Java counterpart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onShow", "(Lcom/devexpress/braroria/HintInfo;)V", "GetOnShow_Lcom_devexpress_braroria_HintInfo_Handler:DevExpress.Xamarin.Android.Charts.IHintListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnShow (HintInfo p0);

	}
	/// <summary>
	/// This colorizer inherits IPointColorizer and the range, stacked and weighted colorizer
	/// interfaces at once. So one implementation can be supplied wherever any of those four types
	/// is expected, and it picks a color from an int alone.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/IndexBasedCustomPointColorizer", "", "DevExpress.Xamarin.Android.Charts.IIndexBasedCustomPointColorizerInvoker")]
	public interface IIndexBasedCustomPointColorizer : DevExpress.Xamarin.Android.Charts.IPointColorizer, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, DevExpress.Xamarin.Android.Charts.IRangePointColorizer, DevExpress.Xamarin.Android.Charts.IStackedPointColorizer, DevExpress.Xamarin.Android.Charts.IWeightedPointColorizer
	{
		[global::Android.Runtime.RegisterAttribute("getColor", "(I)I", "GetGetColor_IHandler:DevExpress.Xamarin.Android.Charts.IIndexBasedCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
		int GetColor (int p0);
		/// <summary>
		/// Each custom colorizer exposes a legend item provider through a read-only property. This
		/// ties the colors it produces to the entries shown in a legend.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.ILegendItemProvider LegendItemProvider {
			// The return descriptor Lcom/devexpress/braroria/LegendItemProvider; is surfaced as
			// the managed ILegendItemProvider interface. A Java object coming back here is wrapped
			// by that interface's invoker.
			[global::Android.Runtime.RegisterAttribute("getLegendItemProvider", "()Lcom/devexpress/braroria/LegendItemProvider;", "GetGetLegendItemProviderHandler:DevExpress.Xamarin.Android.Charts.IIndexBasedCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Supplies legend entries as a count plus an int-keyed getter. It is the type returned by the
	/// colorizers' LegendItemProvider properties.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/LegendItemProvider", "", "DevExpress.Xamarin.Android.Charts.ILegendItemProviderInvoker")]
	public interface ILegendItemProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Returns a CustomLegendItem peer; the signature
		/// (I)Lcom/devexpress/braroria/CustomLegendItem; fixes that Java type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getLegendItem", "(I)Lcom/devexpress/braroria/CustomLegendItem;", "GetGetLegendItem_IHandler:DevExpress.Xamarin.Android.Charts.ILegendItemProviderInvoker, DevExpress.Xamarin.Android.Charts")]
		DevExpress.Xamarin.Android.Charts.CustomLegendItem GetLegendItem (int p0);
		/// <summary>
		/// Bound from getLegendItemCount with signature ()I. Only a getter is exposed.
		/// </summary>
		int LegendItemCount {
			[global::Android.Runtime.RegisterAttribute("getLegendItemCount", "()I", "GetGetLegendItemCountHandler:DevExpress.Xamarin.Android.Charts.ILegendItemProviderInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Numeric series data uses a double for both the argument and the value. It differs from the
	/// date and qualitative forms only in GetArgument's return type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/NumericSeriesData", "", "DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker")]
	public interface INumericSeriesData : DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Unlike the date form, the (I)D signature returns a plain double, so no Java object is
		/// created per call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getArgument", "(I)D", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetArgument (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);
		/// <summary>
		/// Bound through INumericSeriesDataInvoker, although the Java name getDataCount is shared
		/// with the other data interfaces.
		/// </summary>
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Pie data does not extend IXYSeriesData. It pairs a string label with a double value instead
	/// of an argument.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/PieSeriesData", "", "DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker")]
	public interface IPieSeriesData : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The Java return type java.lang.String is marshalled to a managed string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getLabel", "(I)Ljava/lang/String;", "GetGetLabel_IHandler:DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		string GetLabel (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Qualitative series data uses string arguments with double values.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/QualitativeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker")]
	public interface IQualitativeSeriesData : DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Same Java name as the other getArgument methods, but with a String return. Each
		/// interface binds its own copy through its own invoker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getArgument", "(I)Ljava/lang/String;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		string GetArgument (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// A range colorizer that receives a ColoredRangePointInfo object instead of an int. It extends
	/// only IRangePointColorizer, unlike the index-based colorizer.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/RangeCustomPointColorizer", "", "DevExpress.Xamarin.Android.Charts.IRangeCustomPointColorizerInvoker")]
	public interface IRangeCustomPointColorizer : DevExpress.Xamarin.Android.Charts.IRangePointColorizer, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The parameter descriptor Lcom/devexpress/braroria/ColoredRangePointInfo; appears in the
		/// handler name, producing a distinct GetColor handler.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getColor", "(Lcom/devexpress/braroria/ColoredRangePointInfo;)I", "GetGetColor_Lcom_devexpress_braroria_ColoredRangePointInfo_Handler:DevExpress.Xamarin.Android.Charts.IRangeCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
		int GetColor (DevExpress.Xamarin.Android.Charts.ColoredRangePointInfo p0);
		DevExpress.Xamarin.Android.Charts.ILegendItemProvider LegendItemProvider {
			[global::Android.Runtime.RegisterAttribute("getLegendItemProvider", "()Lcom/devexpress/braroria/LegendItemProvider;", "GetGetLegendItemProviderHandler:DevExpress.Xamarin.Android.Charts.IRangeCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Range data carries two doubles per entry, GetValue1 and GetValue2, against a date argument.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/RangeDateTimeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesDataInvoker")]
	public interface IRangeDateTimeSeriesData : DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute("getArgument", "(I)Ljava/util/Date;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		global::Java.Util.Date GetArgument (int p0);
		/// <summary>
		/// Both range value getters use (I)D and differ in Java only by the trailing 1 or 2 in
		/// their names.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getValue1", "(I)D", "GetGetValue1_IHandler:DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue1 (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue2", "(I)D", "GetGetValue2_IHandler:DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue2 (int p0);
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Numeric-argument form of range data, with a double argument and two double values.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/RangeNumericSeriesData", "", "DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesDataInvoker")]
	public interface IRangeNumericSeriesData : DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute("getArgument", "(I)D", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetArgument (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue1", "(I)D", "GetGetValue1_IHandler:DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue1 (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue2", "(I)D", "GetGetValue2_IHandler:DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue2 (int p0);
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// String-argument form of range data.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/RangeQualitativeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesDataInvoker")]
	public interface IRangeQualitativeSeriesData : DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute("getArgument", "(I)Ljava/lang/String;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		string GetArgument (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue1", "(I)D", "GetGetValue1_IHandler:DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue1 (int p0);
		[global::Android.Runtime.RegisterAttribute("getValue2", "(I)D", "GetGetValue2_IHandler:DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue2 (int p0);
		int DataCount {
			[global::Android.Runtime.RegisterAttribute("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Single-callback listener for selection changes.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/SelectionChangedListener", "", "DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerInvoker")]
	public interface ISelectionChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Receives a SelectionChangedInfo peer, named in the signature as
		/// com/devexpress/braroria/SelectionChangedInfo.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onSelectionChanged", "(Lcom/devexpress/braroria/SelectionChangedInfo;)V", "GetOnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_Handler:DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnSelectionChanged (DevExpress.Xamarin.Android.Charts.SelectionChangedInfo p0);

	}
	/// <summary>
	/// Nine callbacks report changes to series data. Every one of them must be implemented, since
	/// the interface provides no defaults.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/SeriesDataChangedListener", "", "DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker")]
	public interface ISeriesDataChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Takes no arguments, matching ()V, unlike its sibling OnItemsAdded, which takes one int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onItemAdded", "()V", "GetOnItemAddedHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemAdded ();

		/// <summary>
		/// The (I)V signature passes one int, which shows up in the connector as the _I suffix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onItemChanged", "(I)V", "GetOnItemChanged_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemChanged (int p0);

		[global::Android.Runtime.RegisterAttribute("onItemInserted", "(I)V", "GetOnItemInserted_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemInserted (int p0);

		[global::Android.Runtime.RegisterAttribute("onItemRemoved", "(I)V", "GetOnItemRemoved_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemRemoved (int p0);

		/// <summary>
		/// One int parameter, unlike the other plural callbacks, which each take two.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onItemsAdded", "(I)V", "GetOnItemsAdded_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsAdded (int p0);

		/// <summary>
		/// The (II)V signature passes two ints, giving the handler name the _II suffix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onItemsChanged", "(II)V", "GetOnItemsChanged_IIHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsChanged (int p0, int p1);

		[global::Android.Runtime.RegisterAttribute("onItemsInserted", "(II)V", "GetOnItemsInserted_IIHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsInserted (int p0, int p1);

		[global::Android.Runtime.RegisterAttribute("onItemsRemoved", "(II)V", "GetOnItemsRemoved_IIHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsRemoved (int p0, int p1);

		/// <summary>
		/// Argument-free callback with signature ()V.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onReloaded", "()V", "GetOnReloadedHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnReloaded ();

	}
	/// <summary>
	/// Produces label text for series labels from a values object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/SeriesLabelTextProvider", "", "DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProviderInvoker")]
	public interface ISeriesLabelTextProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Takes a SeriesLabelValuesBase peer and returns a Java String, marshalled to a managed
		/// string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getText", "(Lcom/devexpress/braroria/SeriesLabelValuesBase;)Ljava/lang/String;", "GetGetText_Lcom_devexpress_braroria_SeriesLabelValuesBase_Handler:DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProviderInvoker, DevExpress.Xamarin.Android.Charts")]
		string GetText (DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase p0);
	}
	/// <summary>
	/// Stacked-point colorizer fed a ColoredStackedPointInfo object. It pairs with
	/// IStackedPointColorizer.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/StackedCustomPointColorizer", "", "DevExpress.Xamarin.Android.Charts.IStackedCustomPointColorizerInvoker")]
	public interface IStackedCustomPointColorizer : DevExpress.Xamarin.Android.Charts.IStackedPointColorizer, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute("getColor", "(Lcom/devexpress/braroria/ColoredStackedPointInfo;)I", "GetGetColor_Lcom_devexpress_braroria_ColoredStackedPointInfo_Handler:DevExpress.Xamarin.Android.Charts.IStackedCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
		int GetColor (DevExpress.Xamarin.Android.Charts.ColoredStackedPointInfo p0);
		DevExpress.Xamarin.Android.Charts.ILegendItemProvider LegendItemProvider {
			[global::Android.Runtime.RegisterAttribute("getLegendItemProvider", "()Lcom/devexpress/braroria/LegendItemProvider;", "GetGetLegendItemProviderHandler:DevExpress.Xamarin.Android.Charts.IStackedCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Weighted-point colorizer fed a ColoredWeightedPointInfo object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/WeightedCustomPointColorizer", "", "DevExpress.Xamarin.Android.Charts.IWeightedCustomPointColorizerInvoker")]
	public interface IWeightedCustomPointColorizer : DevExpress.Xamarin.Android.Charts.IWeightedPointColorizer, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute("getColor", "(Lcom/devexpress/braroria/ColoredWeightedPointInfo;)I", "GetGetColor_Lcom_devexpress_braroria_ColoredWeightedPointInfo_Handler:DevExpress.Xamarin.Android.Charts.IWeightedCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
		int GetColor (DevExpress.Xamarin.Android.Charts.ColoredWeightedPointInfo p0);
		DevExpress.Xamarin.Android.Charts.ILegendItemProvider LegendItemProvider {
			[global::Android.Runtime.RegisterAttribute("getLegendItemProvider", "()Lcom/devexpress/braroria/LegendItemProvider;", "GetGetLegendItemProviderHandler:DevExpress.Xamarin.Android.Charts.IWeightedCustomPointColorizerInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}
	}
	/// <summary>
	/// Extends IDateTimeSeriesData, so it inherits GetArgument, GetValue and DataCount and adds
	/// only a per-entry weight.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/WeightedDateTimeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesDataInvoker")]
	public interface IWeightedDateTimeSeriesData : DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData, DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Bound from getWeight with signature (I)D, int in and double out.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getWeight", "(I)D", "GetGetWeight_IHandler:DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetWeight (int p0);
	}
	/// <summary>
	/// Weighted form of INumericSeriesData; it adds only GetWeight to the inherited members.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/WeightedNumericSeriesData", "", "DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesDataInvoker")]
	public interface IWeightedNumericSeriesData : DevExpress.Xamarin.Android.Charts.INumericSeriesData, DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute("getWeight", "(I)D", "GetGetWeight_IHandler:DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetWeight (int p0);
	}
	/// <summary>
	/// Weighted form of IQualitativeSeriesData; it adds only GetWeight.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/WeightedQualitativeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IWeightedQualitativeSeriesDataInvoker")]
	public interface IWeightedQualitativeSeriesData : DevExpress.Xamarin.Android.Charts.IQualitativeSeriesData, DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.RegisterAttribute("getWeight", "(I)D", "GetGetWeight_IHandler:DevExpress.Xamarin.Android.Charts.IWeightedQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetWeight (int p0);
	}
}
