/*
 * Creates the controllers that turn Xamarin.Forms point colorizers into native ones.
 * ColorEachColorizerController converts the palette colors to native integers and serves every
 * series kind. PointColorizerHelper has one Create overload per colorizer interface. Each overload
 * tests the colorizer against the concrete types that kind accepts, builds the matching
 * controller, binds it with UpdateElement and returns it, or returns null when no type matches.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System;
	using System.ComponentModel;
	using global::Android.Content;
	using global::Android.Graphics;
	using global::Android.Runtime;
	using Elements = DevExpress.XamarinForms.Charts;
	using Native = DevExpress.Xamarin.Android.Charts;

	/// <summary>
	/// Palette-based colorizer controller exposing the same native ColorEachPointColorizer to
	/// plain, stacked, weighted and range series.
	/// </summary>
	class ColorEachColorizerController : ElementController<ColorEachPointColorizer, Native.ColorEachPointColorizer>, IPointColorizerController, IStackedPointColorizerController, IWeightedPointColorizerController, IRangePointColorizerController {
		int[] GetPalette() {
			// The result holds one native color per palette entry in the same order; an empty
			// palette yields an empty array.
			int[] result = new int[Element.Palette.Length];
			for(int i = 0; i < result.Length; i++) {
				// The result of ToNative is cast to int, the form SetPalette takes.
				result[i] = (int)Element.Palette[i].ToNative();
			}
			return result;
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The whole palette is rebuilt and replaced on each Palette change; there is no
			// per-color update.
			switch(e.PropertyName) {
				case "Palette":
					NativeElement.SetPalette(GetPalette());
					break;
			}
		}

		protected override Native.ColorEachPointColorizer CreateNativeElement() => new Native.ColorEachPointColorizer();

		Native.IPointColorizer IPointColorizerController.GetNativeColorizer() => NativeElement;
		Native.IStackedPointColorizer IStackedPointColorizerController.GetNativeColorizer() => NativeElement;
		Native.IWeightedPointColorizer IWeightedPointColorizerController.GetNativeColorizer() => NativeElement;
		Native.IRangePointColorizer IRangePointColorizerController.GetNativeColorizer() => NativeElement;
		void IDisposable.Dispose() {
			if(!IsDisposed) Dispose();
		}
	}

	abstract class PointColorizerHelper {
		public static IPointColorizerController Create(Elements.IPointColorizer colorizer, Context context) {
			// Checks run in a fixed order and the first match wins, so a colorizer matching
			// several types gets the earliest controller.
			ColorEachPointColorizer colorEach = colorizer as ColorEachPointColorizer;
			if(colorEach != null) {
				// Made without a Context, unlike the band controllers, since this controller's
				// constructor takes none.
				ColorEachColorizerController controller = new ColorEachColorizerController();
				// UpdateElement binds the controller to the element before it is returned to the
				// caller.
				controller.UpdateElement(colorEach);
				return controller;
			}
			ValueBandPointColorizer valueBand = colorizer as ValueBandPointColorizer;
			if(valueBand != null) {
				PointBandValueColorizerController controller = new PointBandValueColorizerController(context);
				controller.UpdateElement(valueBand);
				return controller;
			}
			CustomValueBandPointColorizer customValueBand = colorizer as CustomValueBandPointColorizer;
			if(customValueBand != null) {
				BandCustomValueColorizerController controller = new BandCustomValueColorizerController(context);
				controller.UpdateElement(customValueBand);
				return controller;
			}
			// Any colorizer matching none of the three checks yields null.
			return null;
		}
		/// <summary>
		/// Stacked series accept the same types as plain ones plus StackedValueBandPointColorizer,
		/// which is checked after the value-band case.
		/// </summary>
		public static IStackedPointColorizerController Create(Elements.IStackedPointColorizer colorizer, Context context) {
			ColorEachPointColorizer colorEach = colorizer as ColorEachPointColorizer;
			if(colorEach != null) {
				ColorEachColorizerController controller = new ColorEachColorizerController();
				controller.UpdateElement(colorEach);
				return controller;
			}
			ValueBandPointColorizer valueBand = colorizer as ValueBandPointColorizer;
			if(valueBand != null) {
				PointBandValueColorizerController controller = new PointBandValueColorizerController(context);
				controller.UpdateElement(valueBand);
				return controller;
			}
			StackedValueBandPointColorizer stackedValueBand = colorizer as StackedValueBandPointColorizer;
			if(stackedValueBand != null) {
				StackedPointBandValueColorizerController controller = new StackedPointBandValueColorizerController(context);
				controller.UpdateElement(stackedValueBand);
				return controller;
			}
			CustomValueBandPointColorizer customValueBand = colorizer as CustomValueBandPointColorizer;
			if(customValueBand != null) {
				BandCustomValueColorizerController controller = new BandCustomValueColorizerController(context);
				controller.UpdateElement(customValueBand);
				return controller;
			}
			return null;
		}
		/// <summary>
		/// Weighted series add WeightedValueBandPointColorizer to the shared checks.
		/// </summary>
		public static IWeightedPointColorizerController Create(Elements.IWeightedPointColorizer colorizer, Context context) {
			ColorEachPointColorizer colorEach = colorizer as ColorEachPointColorizer;
			if(colorEach != null) {
				ColorEachColorizerController controller = new ColorEachColorizerController();
				controller.UpdateElement(colorEach);
				return controller;
			}
			ValueBandPointColorizer valueBand = colorizer as ValueBandPointColorizer;
			if(valueBand != null) {
				PointBandValueColorizerController controller = new PointBandValueColorizerController(context);
				controller.UpdateElement(valueBand);
				return controller;
			}
			WeightedValueBandPointColorizer weightedValueBand = colorizer as WeightedValueBandPointColorizer;
			if(weightedValueBand != null) {
				WeightedValueColorizerController controller = new WeightedValueColorizerController(context);
				controller.UpdateElement(weightedValueBand);
				return controller;
			}
			CustomValueBandPointColorizer customValueBand = colorizer as CustomValueBandPointColorizer;
			if(customValueBand != null) {
				BandCustomValueColorizerController controller = new BandCustomValueColorizerController(context);
				controller.UpdateElement(customValueBand);
				return controller;
			}
			return null;
		}
		/// <summary>
		/// Range series skip ValueBandPointColorizer and check RangeValueBandPointColorizer
		/// instead, whose controller also syncs ValueLevel.
		/// </summary>
		public static IRangePointColorizerController Create(Elements.IRangePointColorizer colorizer, Context context) {
			ColorEachPointColorizer colorEach = colorizer as ColorEachPointColorizer;
			if(colorEach != null) {
				ColorEachColorizerController controller = new ColorEachColorizerController();
				controller.UpdateElement(colorEach);
				return controller;
			}
			RangeValueBandPointColorizer valueBand = colorizer as RangeValueBandPointColorizer;
			if(valueBand != null) {
				RangePointBandValueColorizerController controller = new RangePointBandValueColorizerController(context);
				controller.UpdateElement(valueBand);
				return controller;
			}
			CustomValueBandPointColorizer customValueBand = colorizer as CustomValueBandPointColorizer;
			if(customValueBand != null) {
				BandCustomValueColorizerController controller = new BandCustomValueColorizerController(context);
				controller.UpdateElement(customValueBand);
				return controller;
			}
			// No matching type means null, which callers have to handle.
			return null;
		}
	}
}
