/*
 * Wraps the axis label notation settings in controllers that own the matching native notation
 * objects. Create picks the controller class from the runtime type of the Xamarin.Forms notation.
 * The engineering variant only creates its native object. The scientific variant also forwards
 * changes of its ScientificNotation property through GetNotation.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using global::Android.Content;
	using global::Android.Runtime;
	using Elements = DevExpress.XamarinForms.Charts;
	using Native = DevExpress.Xamarin.Android.Charts;

	abstract class AxisLabelNotationControllerBase : ChartElementController {

		public static AxisLabelNotationControllerBase Create(AxisLabelNotationBase labelNotation, Context context) {
			if(labelNotation is AxisLabelEngineeringNotation)
				return new AxisLabelEngineeringNotationController(context);
			else if(labelNotation is AxisLabelScientificNotation)
				return new AxisLabelScientificNotationController(context);
			// Any other notation type gets no controller, so callers receive null and have to
			// check for it.
			return null;
		}

		public AxisLabelNotationControllerBase(Context context) : base(context) { }

		public new AxisLabelNotationBase Element {
			get { return (AxisLabelNotationBase)base.Element; }
		}
		public new Native.AxisLabelNotationBase NativeElement {
			get { return (Native.AxisLabelNotationBase)base.NativeElement; }
		}
	}


	class AxisLabelEngineeringNotationController : AxisLabelNotationControllerBase {

		public AxisLabelEngineeringNotationController(Context context) : base(context) { }

		/// <summary>
		/// Engineering notation has no settings of its own to sync, so no property handler is
		/// overridden.
		/// </summary>
		protected override Native.ChartElement CreateNativeElement() => new Native.AxisLabelEngineeringNotation();
	}

	class AxisLabelScientificNotationController : AxisLabelNotationControllerBase {
		public new AxisLabelScientificNotation Element {
			get { return (AxisLabelScientificNotation)base.Element; }
		}
		public new Native.AxisLabelScientificNotation NativeElement {
			get { return (Native.AxisLabelScientificNotation)base.NativeElement; }
		}
		public AxisLabelScientificNotationController(Context context) : base(context) { }

		Native.ScientificNotation GetNotation() {
			// Maps enum members by name; a value outside the three listed ones falls through to
			// None.
			switch(Element.ScientificNotation) {
				case ScientificNotation.Logarithmic: return Native.ScientificNotation.Logarithmic;
				case ScientificNotation.E: return Native.ScientificNotation.E;
				case ScientificNotation.Normalized: return Native.ScientificNotation.Normalized;
			}
			return Native.ScientificNotation.None;
		}

		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			// Base handling runs first, then only ScientificNotation is pushed to the native
			// element; other property names are ignored here.
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "ScientificNotation":
					NativeElement.ScientificNotation = GetNotation();
					break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() => new Native.AxisLabelScientificNotation();
	}
}
