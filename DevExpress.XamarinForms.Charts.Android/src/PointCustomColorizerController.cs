/*
 * Adapts user-supplied custom point colorizers to the native chart's colorizer interfaces.
 * PointCustomColorizerHelper inspects a colorizer's runtime type and wraps it in a
 * Java.Lang.Object subclass that implements the matching native interface. It passes along an
 * optional legend provider wrapper as well. When the native chart asks for a point color, the
 * wrapper converts the native point info to the platform form and calls the user's GetColor. It
 * then converts the returned color back to a native integer.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System;
	using global::Android.Content;
	using global::Android.Runtime;
	using Elements = DevExpress.XamarinForms.Charts;
	using Native = DevExpress.Xamarin.Android.Charts;

	abstract class PointCustomColorizerHelper {
		/// <summary>
		/// Returns null when the colorizer supplies no legend item provider, so the native wrapper
		/// then gets a null LegendItemProvider.
		/// </summary>
		static LegendItemProviderNative CreateLegendProvider(Elements.ILegendItemProvider provider) {
			if(provider != null) return new LegendItemProviderNative(provider);
			return null;
		}
		public static Native.IPointColorizer Create(Elements.IPointColorizer colorizer) {
			// The series-specific custom interface is tested before
			// IIndexBasedCustomPointColorizer, so an object implementing both is wrapped by the
			// first.
			ICustomPointColorizer customPointColorizer = colorizer as ICustomPointColorizer;
			if(customPointColorizer != null)
				return new PointCustomColorizer(customPointColorizer, CreateLegendProvider(customPointColorizer.GetLegendItemProvider()));
			IIndexBasedCustomPointColorizer indexBased = colorizer as IIndexBasedCustomPointColorizer;
			if(indexBased != null)
				return new IndexBasedCustomColorizerNative(indexBased, CreateLegendProvider(indexBased.GetLegendItemProvider()));
			// Anything implementing neither interface yields null.
			return null;
		}
		public static Native.IStackedPointColorizer Create(Elements.IStackedPointColorizer colorizer) {
			IStackedCustomPointColorizer customPointColorizer = colorizer as IStackedCustomPointColorizer;
			if(customPointColorizer != null)
				return new StackedPointCustomColorizer(customPointColorizer, CreateLegendProvider(customPointColorizer.GetLegendItemProvider()));
			IIndexBasedCustomPointColorizer indexBased = colorizer as IIndexBasedCustomPointColorizer;
			if(indexBased != null)
				return new IndexBasedCustomColorizerNative(indexBased, CreateLegendProvider(indexBased.GetLegendItemProvider()));
			return null;
		}
		public static Native.IWeightedPointColorizer Create(Elements.IWeightedPointColorizer colorizer) {
			IWeightedCustomPointColorizer customPointColorizer = colorizer as IWeightedCustomPointColorizer;
			if(customPointColorizer != null)
				return new WeightedPointCustomColorizer(customPointColorizer, CreateLegendProvider(customPointColorizer.GetLegendItemProvider()));
			IIndexBasedCustomPointColorizer indexBased = colorizer as IIndexBasedCustomPointColorizer;
			if(indexBased != null)
				return new IndexBasedCustomColorizerNative(indexBased, CreateLegendProvider(indexBased.GetLegendItemProvider()));
			return null;
		}
		/// <summary>
		/// The range overload follows the same two-step check with the range interfaces.
		/// </summary>
		public static Native.IRangePointColorizer Create(Elements.IRangePointColorizer colorizer) {
			IRangeCustomPointColorizer customPointColorizer = colorizer as IRangeCustomPointColorizer;
			if(customPointColorizer != null)
				return new RangePointCustomColorizer(customPointColorizer, CreateLegendProvider(customPointColorizer.GetLegendItemProvider()));
			IIndexBasedCustomPointColorizer indexBased = colorizer as IIndexBasedCustomPointColorizer;
			if(indexBased != null)
				return new IndexBasedCustomColorizerNative(indexBased, CreateLegendProvider(indexBased.GetLegendItemProvider()));
			return null;
		}
	}

	/// <summary>
	/// Exposes a Xamarin.Forms legend item provider to the native legend; each request is forwarded
	/// to the wrapped provider at call time.
	/// </summary>
	class LegendItemProviderNative : Java.Lang.Object, Native.ILegendItemProvider {
		readonly Elements.ILegendItemProvider provider;

		/// <summary>
		/// Activation constructor for Java-created peers; it leaves the wrapped provider unset.
		/// </summary>
		protected LegendItemProviderNative(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public LegendItemProviderNative(Elements.ILegendItemProvider provider) {
			this.provider = provider;
		}

		/// <summary>
		/// Read on every access rather than cached, so the count follows the provider.
		/// </summary>
		public int LegendItemCount => provider.GetLegendItemCount();

		public Native.CustomLegendItem GetLegendItem(int index) {
			CustomLegendItem platformItem = provider.GetLegendItem(index);
			// Each item is rebuilt as a new native legend item from its text and both colors,
			// converted with ToNative.
			return new Native.CustomLegendItem(platformItem.Text, platformItem.Color1.ToNative(), platformItem.Color2.ToNative());
		}
	}

	/// <summary>
	/// Native-facing wrapper for a plain custom colorizer; the legend provider is fixed at
	/// construction and may be null.
	/// </summary>
	class PointCustomColorizer : Java.Lang.Object, Native.ICustomPointColorizer {
		readonly ICustomPointColorizer colorizer;
		public Native.ILegendItemProvider LegendItemProvider { get; private set; }

		protected PointCustomColorizer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		public PointCustomColorizer(ICustomPointColorizer colorizer, LegendItemProviderNative legendItemProvider) {
			this.colorizer = colorizer;
			LegendItemProvider = legendItemProvider;
		}
		int Native.ICustomPointColorizer.GetColor(Native.ColoredPointInfo info) {
			// Converts the native point info to its platform form, asks the wrapped colorizer for
			// a color, and returns it as a native color integer.
			return (int)colorizer.GetColor(info.ToPlatform()).ToNative();
		}
	}

	/// <summary>
	/// Stacked counterpart of PointCustomColorizer, using the stacked point info type.
	/// </summary>
	class StackedPointCustomColorizer : Java.Lang.Object, Native.IStackedCustomPointColorizer {
		readonly IStackedCustomPointColorizer colorizer;
		public Native.ILegendItemProvider LegendItemProvider { get; private set; }

		protected StackedPointCustomColorizer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		public StackedPointCustomColorizer(IStackedCustomPointColorizer colorizer, LegendItemProviderNative legendItemProvider) {
			this.colorizer = colorizer;
			LegendItemProvider = legendItemProvider;
		}
		int Native.IStackedCustomPointColorizer.GetColor(Native.ColoredStackedPointInfo info) {
			return (int)colorizer.GetColor(info.ToPlatform()).ToNative();
		}
	}
}
