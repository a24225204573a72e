/*
 * Builds and maintains the native band colorizers that color series points by value ranges. Each
 * concrete controller derives from BandColorizerBaseController, which forwards its ColorStops
 * collection to ColorStopValueCollectionController. Subclasses choose the native colorizer type,
 * add their own property syncs, and expose the native object through the colorizer-controller
 * interfaces for the series kinds they support. The collection controller converts each ColorStop
 * to a native stop once and reference-counts it, so repeats share one native object. The custom
 * variant bridges the native value callback to a Xamarin.Forms provider.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using global::Android.Content;
	using global::Android.Graphics;
	using global::Android.Runtime;
	using Elements = DevExpress.XamarinForms.Charts;
	using Native = DevExpress.Xamarin.Android.Charts;

	/// <summary>
	/// Shared base that owns the color-stop collection controller for the lifetime of this
	/// controller.
	/// </summary>
	abstract class BandColorizerBaseController  : ElementController<BandPointColorizerBase, Native.BandPointColorizerBase> {
		readonly ColorStopValueCollectionController colorStopValueCollectionController;
		Context context;

		public BandColorizerBaseController(Context context) {
			this.context = context;
			this.colorStopValueCollectionController = new ColorStopValueCollectionController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Calls no base handler; ColorStops is the only property it reacts to, and subclasses
			// add their own cases after calling this one.
			switch(e.PropertyName) {
				case "ColorStops":
					colorStopValueCollectionController.Update(Element.ColorStops, NativeElement);
					break;
			}
		}
		public override void Dispose() {
			// Base disposal runs first, then the collection controller is released unless that has
			// already happened.
			base.Dispose();
			if(!colorStopValueCollectionController.IsDisposed)
				colorStopValueCollectionController.Dispose();
		}
	}

	/// <summary>
	/// One controller serves plain, stacked and weighted series, handing out the same
	/// ValueBandPointColorizer for all three interface queries.
	/// </summary>
	class PointBandValueColorizerController : BandColorizerBaseController, IPointColorizerController, IStackedPointColorizerController, IWeightedPointColorizerController {
		public PointBandValueColorizerController(Context context) : base(context) { }

		public new Native.ValueBandPointColorizer NativeElement { get { return (Native.ValueBandPointColorizer)base.NativeElement; } }

		protected override Native.BandPointColorizerBase CreateNativeElement() => new Native.ValueBandPointColorizer();

		Native.IPointColorizer IPointColorizerController.GetNativeColorizer() => NativeElement;
		Native.IStackedPointColorizer IStackedPointColorizerController.GetNativeColorizer() => NativeElement;
		Native.IWeightedPointColorizer IWeightedPointColorizerController.GetNativeColorizer() => NativeElement;
		/// <summary>
		/// The explicit IDisposable member routes to the class Dispose only while the controller is
		/// not yet disposed, so a second call does nothing.
		/// </summary>
		void IDisposable.Dispose() {
			if(!IsDisposed) Dispose();
		}
	}

	class StackedPointBandValueColorizerController : BandColorizerBaseController, IStackedPointColorizerController {
		public StackedPointBandValueColorizerController(Context context) : base(context) { }

		protected override Native.BandPointColorizerBase CreateNativeElement() => new Native.StackedValueBandPointColorizer();
		/// <summary>
		/// NativeElement is cast to the stacked type, which CreateNativeElement above always
		/// produces.
		/// </summary>
		Native.IStackedPointColorizer IStackedPointColorizerController.GetNativeColorizer() => (Native.StackedValueBandPointColorizer)NativeElement;
		void IDisposable.Dispose() {
			if(!IsDisposed) Dispose();
		}
	}

	class WeightedValueColorizerController : BandColorizerBaseController, IWeightedPointColorizerController {
		public WeightedValueColorizerController(Context context) : base(context) { }

		protected override Native.BandPointColorizerBase CreateNativeElement() => new Native.WeightedValueBandPointColorizer();
		Native.IWeightedPointColorizer IWeightedPointColorizerController.GetNativeColorizer() => (Native.WeightedValueBandPointColorizer)NativeElement;
		void IDisposable.Dispose() {
			if(!IsDisposed) Dispose();
		}
	}

	class RangePointBandValueColorizerController : BandColorizerBaseController, IRangePointColorizerController {
		public RangePointBandValueColorizerController(Context context) : base(context) { }

		public new RangeValueBandPointColorizer Element {
			get { return (RangeValueBandPointColorizer)base.Element; }
		}
		public new Native.RangeValueBandPointColorizer NativeElement {
			get { return (Native.RangeValueBandPointColorizer)base.NativeElement; }
		}

		protected override Native.BandPointColorizerBase CreateNativeElement() => new Native.RangeValueBandPointColorizer();

		Native.RangeSeriesValueLevel GetValueLevel() {
			// Low maps to Low; High and any other value map to High.
			switch(Element.ValueLevel) {
				case RangeSeriesValueLevel.Low: return Native.RangeSeriesValueLevel.Low;
				case RangeSeriesValueLevel.High:
				default: return Native.RangeSeriesValueLevel.High;
			}
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "ValueLevel":
					NativeElement.ValueLevel = GetValueLevel();
					break;
			}
		}

		Native.IRangePointColorizer IRangePointColorizerController.GetNativeColorizer() => NativeElement;
		void IDisposable.Dispose() {
			if(!IsDisposed) Dispose();
		}
	}

	/// <summary>
	/// Serves every series kind, exposing one CustomValueBandPointColorizer through all four
	/// interfaces.
	/// </summary>
	class BandCustomValueColorizerController : BandColorizerBaseController, IPointColorizerController, IStackedPointColorizerController, IWeightedPointColorizerController, IRangePointColorizerController {
		public BandCustomValueColorizerController(Context context) : base(context) { }

		protected override Native.BandPointColorizerBase CreateNativeElement() => new Native.CustomValueBandPointColorizer();

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "ValueProvider":
					Native.CustomValueBandPointColorizer nativeColorizer = (Native.CustomValueBandPointColorizer)NativeElement;
					Elements.CustomValueBandPointColorizer colorizer = (Elements.CustomValueBandPointColorizer)Element;
					// A new Java-side wrapper is made on each ValueProvider change, so the native
					// colorizer calls into the current provider.
					nativeColorizer.ValueProvider = new CustomColorizerNumericValueProvider(colorizer.ValueProvider);
					break;
			}
		}

		Native.IPointColorizer IPointColorizerController.GetNativeColorizer() => (Native.CustomValueBandPointColorizer)NativeElement;
		Native.IStackedPointColorizer IStackedPointColorizerController.GetNativeColorizer() => (Native.CustomValueBandPointColorizer)NativeElement;
		Native.IWeightedPointColorizer IWeightedPointColorizerController.GetNativeColorizer() => (Native.CustomValueBandPointColorizer)NativeElement;
		Native.IRangePointColorizer IRangePointColorizerController.GetNativeColorizer() => (Native.CustomValueBandPointColorizer)NativeElement;
		void IDisposable.Dispose() {
			if(!IsDisposed) Dispose();
		}
	}

	/// <summary>
	/// Reference-counted bridge from Xamarin.Forms color stops to native ones.
	/// nativeColorStopValues holds the single native stop for each ColorStop, and
	/// colorStopValuesCounter holds how many times that ColorStop is present.
	/// </summary>
	class ColorStopValueCollectionController : CollectionController {
		Native.BandPointColorizerBase nativeColorizerBase;
		Dictionary<ColorStop, Native.ColorStop> nativeColorStopValues;
		Dictionary<ColorStop, int> colorStopValuesCounter;

		public ColorStopValueCollectionController(Context context) : base(context) {
			this.nativeColorStopValues = new Dictionary<ColorStop, Native.ColorStop>();
			this.colorStopValuesCounter = new Dictionary<ColorStop, int>();
		}
		protected override void AddAction(IList items) {
			foreach(ColorStop colorStop in items) {
				// The first sighting creates the native stop with a count of 1, and a repeat only
				// raises the count. Either way the shared native stop is added once more. Adding
				// stop A twice leaves a count of 2 and makes two AddColorStop calls with one
				// object.
				if(!colorStopValuesCounter.ContainsKey(colorStop)) {
					Native.ColorStop nativeColorStop = new Native.ColorStop(colorStop.Color.ToNative(), colorStop.Value1, colorStop.Value2);
					nativeColorStopValues.Add(colorStop, nativeColorStop);
					colorStopValuesCounter.Add(colorStop, 1);
				} else
					colorStopValuesCounter[colorStop]++;
				nativeColorizerBase.AddColorStop(nativeColorStopValues[colorStop]);
			}
		}

		protected override void ClearAction() {
			// Clears the native colorizer and both maps together so counts never outlive their
			// native stops.
			nativeColorizerBase.RemoveAll();
			nativeColorStopValues.Clear();
			colorStopValuesCounter.Clear();
		}

		protected override void RemoveAction(IList items) {
			foreach(ColorStop item in items) {
				int count;
				// Unknown items are skipped. Otherwise one native removal happens per item. A
				// count of 2 drops to 1 and the entry stays; at a count of 1 both dictionaries
				// drop the entry.
				if(colorStopValuesCounter.TryGetValue(item, out count)) {
					nativeColorizerBase.RemoveColorStop(nativeColorStopValues[item]);
					if(count == 1) {
						nativeColorStopValues.Remove(item);
						colorStopValuesCounter.Remove(item);
					} else
						colorStopValuesCounter[item]--;
				}
			}
		}

		public void Update(ColorStopCollection collection, Native.BandPointColorizerBase bandColorizerBase) {
			// Set before UpdateCollection since every action writes to this native colorizer.
			this.nativeColorizerBase = bandColorizerBase;
			UpdateCollection(collection);
		}

		public override void Dispose() {
			base.Dispose();
			// ClearAction after base disposal removes all stops from the native colorizer that
			// Update last set and empties both maps.
			ClearAction();
		}

	}

	/// <summary>
	/// Java-callable adapter that lets the native colorizer ask the Xamarin.Forms provider for a
	/// numeric value per point index.
	/// </summary>
	public class CustomColorizerNumericValueProvider : Java.Lang.Object, Native.ICustomColorizerNumericValueProvider {
		readonly Elements.ICustomColorizerNumericValueProvider customColorizerNumericValueProvider;

		/// <summary>
		/// Activation constructor used when the runtime builds a managed peer for an existing Java
		/// object; the wrapped provider stays unset in that case.
		/// </summary>
		protected CustomColorizerNumericValueProvider(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		public CustomColorizerNumericValueProvider(Elements.ICustomColorizerNumericValueProvider customColorizerNumericValueProvider) {
			this.customColorizerNumericValueProvider = customColorizerNumericValueProvider;
		}
		double Native.ICustomColorizerNumericValueProvider.GetValueForColorizer(int index) {
			// Forwards the index unchanged and returns the provider's value as is.
			return customColorizerNumericValueProvider.GetValueForColorizer(index);
		}
	}
}
