/*
 * Copies changes from the shared chart axis model onto native Android chart axis objects. Each
 * controller runs the base handling first in ElementPropertyChanged and then switches on the
 * changed property name. Plain values are copied, lengths are converted from device-independent
 * units to pixels, and nested sub-objects go to a dedicated child controller whose UpdateElement
 * result is cast and assigned to the native object. The axis controller creates its child
 * controllers once, in its constructor, and rebuilds a display-position controller on every
 * DisplayPosition change. Dispose releases every child controller before the base cleanup.
 */
using System.ComponentModel;
using System.Linq;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using DevExpress.Xamarin.Chart.Internal;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
	/// <summary>
	/// Base for axis controllers. The five readonly child controllers live as long as this
	/// controller and are reused for every later change to the matching axis sub-object.
	/// </summary>
	abstract class AxisBaseController : ChartElementController {
		readonly AxisHintOptionsController hintOptionsController;
		readonly AxisLabelController labelController;
		readonly AxisStyleController styleController;
		readonly AxisTitleController titleController;
		readonly AxisLayoutController layoutController;
		/// <summary>
		/// Null until a non-null DisplayPosition is seen; it is replaced, never updated in place,
		/// each time DisplayPosition changes.
		/// </summary>
		DisplayPositionControllerBase displayPositionController;
		/// <summary>
		/// Only passed on to DisplayPositionControllerBase.Create, so a display-position controller
		/// can use it.
		/// </summary>
		AxisControllerRepository axisControllerRepository;

		public AxisBaseController(Context context, AxisControllerRepository axisControllerRepository) : base(context) {
			hintOptionsController = new AxisHintOptionsController(context);
			labelController = new AxisLabelController(context);
			styleController = new AxisStyleController(context);
			titleController = new AxisTitleController(context);
			layoutController = new AxisLayoutController(context);
			this.axisControllerRepository = axisControllerRepository;
		}
		public new AxisBase Element { get { return (AxisBase)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisBase)base.NativeElement; } }
		/// <summary>
		/// Any position other than Far maps to native Near, so a value without its own case lands
		/// on Near.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.AxisPosition GetPosition() {
			switch(Element.Position) {
				case AxisPosition.Far: return DevExpress.Xamarin.Android.Charts.AxisPosition.Far;
			}
			return DevExpress.Xamarin.Android.Charts.AxisPosition.Near;
		}
		/// <summary>
		/// Disposes the previous controller first, so at most one display-position controller is
		/// alive at a time. A null DisplayPosition returns null, which clears the native display
		/// position and leaves the field null.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.AxisDisplayPositionBase CreateNativeDisplayPosition() {
			DisposeDisplayPositionController();
			if(Element.DisplayPosition != null) {
				// The factory picks the concrete controller from the model object. UpdateElement
				// must run before NativeElement is read, or the returned native object would not
				// reflect the model.
				displayPositionController = DisplayPositionControllerBase.Create(Element.DisplayPosition, Context, axisControllerRepository);
				displayPositionController.UpdateElement(Element.DisplayPosition);
				return displayPositionController.NativeElement;
			}
			return null;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The base handling runs before the per-property mapping below, for every controller
			// in this set.
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				// The same hintOptionsController is reused on each change, so the native
				// HintOptions always comes from one child controller.
				case "HintOptions": NativeElement.HintOptions = (DevExpress.Xamarin.Android.Charts.AxisHintOptions)hintOptionsController.UpdateElement(Element.HintOptions); break;
				case "Label": NativeElement.Label = (DevExpress.Xamarin.Android.Charts.AxisLabel)labelController.UpdateElement(Element.Label); break;
				// A new formatter wrapper is built around the current model formatter on each
				// change; earlier wrappers are simply replaced on the native axis.
				case "LabelTextFormatter": NativeElement.LabelTextFormatter = new AxisLabelTextFormatter(Element.LabelTextFormatter); break;
				case "Position": NativeElement.Position = GetPosition(); break;
				case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.AxisStyle)styleController.UpdateElement(Element.Style); break;
				case "Title": NativeElement.Title = (DevExpress.Xamarin.Android.Charts.AxisTitle)titleController.UpdateElement(Element.Title); break;
				case "Visible": NativeElement.Visible = Element.Visible; break;
				// GetNativeObject is handed a factory for a fresh native ChartSynchronizer; its
				// result is cast and assigned.
				case "Synchronizer": NativeElement.Synchronizer = (DevExpress.Xamarin.Android.Charts.ChartSynchronizer)Element.Synchronizer.GetNativeObject(() => new DevExpress.Xamarin.Android.Charts.ChartSynchronizer()); break;
				case "Layout": NativeElement.Layout = (DevExpress.Xamarin.Android.Charts.AxisLayout)layoutController.UpdateElement(Element.Layout); break;
				case "DisplayPosition": NativeElement.DisplayPosition = CreateNativeDisplayPosition(); break;
			}
		}
		/// <summary>
		/// Skips Dispose when the controller is already disposed but always clears the field, so
		/// calling it twice does nothing harmful.
		/// </summary>
		void DisposeDisplayPositionController() {
			if(displayPositionController != null && !displayPositionController.IsDisposed)
				displayPositionController.Dispose();
			displayPositionController = null;
		}
		/// <summary>
		/// Each child is disposed only if not yet disposed, then the display-position controller,
		/// then the base.
		/// </summary>
		public override void Dispose() {
			if(!hintOptionsController.IsDisposed)
				hintOptionsController.Dispose();
			if(!labelController.IsDisposed)
				labelController.Dispose();
			if(!styleController.IsDisposed)
				styleController.Dispose();
			if(!titleController.IsDisposed)
				titleController.Dispose();
			if(!layoutController.IsDisposed)
				layoutController.Dispose();
			DisposeDisplayPositionController();
			base.Dispose();
		}
	}
	/// <summary>
	/// Maps only the two hint visibility flags; other property names fall through unchanged.
	/// </summary>
	class AxisHintOptionsController : ChartElementController {
		public new AxisHintOptions Element { get { return (AxisHintOptions)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisHintOptions NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisHintOptions)base.NativeElement; } }
		public AxisHintOptionsController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "LineVisible": NativeElement.LineVisible = Element.LineVisible; break;
				case "LabelVisible": NativeElement.LabelVisible = Element.LabelVisible; break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.AxisHintOptions();
		}
	}
	/// <summary>
	/// Shared part of regular and strip axis labels: style and visibility. Subclasses add their own
	/// properties and supply the native object.
	/// </summary>
	abstract class AxisLabelBaseController : ChartElementController {
		readonly AxisLabelStyleController styleController;

		public AxisLabelBaseController(Context context) : base(context) {
			styleController = new AxisLabelStyleController(context);
		}
		public new AxisLabelBase Element { get { return (AxisLabelBase)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisLabelBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisLabelBase)base.NativeElement; } }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.AxisLabelStyle)styleController.UpdateElement(Element.Style); break;
				case "Visible": NativeElement.Visible = Element.Visible; break;
			}
		}
		public override void Dispose() {
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
	/// <summary>
	/// Adds position, format, angle, staggering and overlap resolution on top of the base label
	/// mapping.
	/// </summary>
	class AxisLabelController : AxisLabelBaseController {
		readonly AxisLabelResolveOverlappingOptionsController resolveOverlappingOptionsController;

		public new DevExpress.Xamarin.Android.Charts.AxisLabel NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisLabel)base.NativeElement; } }
		public new AxisLabel Element { get { return (AxisLabel)base.Element; } }
		public AxisLabelController(Context context) : base(context) {
			resolveOverlappingOptionsController = new AxisLabelResolveOverlappingOptionsController(context);
		}
		/// <summary>
		/// Only Inside maps to native Inside; every other value becomes Outside.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.AxisLabelPosition GetPosition() {
			switch(Element.Position) {
				case AxisLabelPosition.Inside: return DevExpress.Xamarin.Android.Charts.AxisLabelPosition.Inside;
				default: return DevExpress.Xamarin.Android.Charts.AxisLabelPosition.Outside;
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Position": NativeElement.Position = GetPosition(); break;
				case "TextFormat": NativeElement.TextFormat = Element.TextFormat; break;
				// Handled by its own child controller, which lives as long as this one and is
				// disposed in Dispose.
				case "ResolveOverlappingOptions": NativeElement.ResolveOverlappingOptions = (DevExpress.Xamarin.Android.Charts.AxisLabelResolveOverlappingOptions)resolveOverlappingOptionsController.UpdateElement(Element.ResolveOverlappingOptions); break;
				case "Staggered": NativeElement.Staggered = Element.Staggered; break;
				case "Angle": NativeElement.Angle = Element.Angle; break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.AxisLabel();
		}
		/// <summary>
		/// Releases its own child before the base, which then releases the style controller.
		/// </summary>
		public override void Dispose() {
			if(!resolveOverlappingOptionsController.IsDisposed)
				resolveOverlappingOptionsController.Dispose();
			base.Dispose();
		}
	}
	/// <summary>
	/// Strip labels add only Text to the shared label mapping.
	/// </summary>
	class StripAxisLabelController : AxisLabelBaseController {

		public new StripAxisLabel Element { get { return (StripAxisLabel)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.StripAxisLabel NativeElement { get { return (DevExpress.Xamarin.Android.Charts.StripAxisLabel)base.NativeElement; } }
		public StripAxisLabelController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Text": NativeElement.Text = Element.Text; break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.StripAxisLabel();
		}
	}
	/// <summary>
	/// Colors go through ToNative, lengths are scaled to pixels, and dash patterns are scaled
	/// element by element.
	/// </summary>
	class AxisStyleController : StyleBaseController {
		public new AxisStyle Element { get { return (AxisStyle)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisStyle NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisStyle)base.NativeElement; } }
		public AxisStyleController(Context context) : base(context) { }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "LineColor": NativeElement.LineColor = Element.LineColor.ToNative(); break;
				// ToPixels multiplies by the screen density. At density 2.0, a thickness of 1.5
				// becomes 3 pixels.
				case "LineThickness": NativeElement.LineThickness = Context.ToPixels(Element.LineThickness).ToNative(); break;
				case "MajorGridlinesColor": NativeElement.MajorGridlinesColor = Element.MajorGridlinesColor.ToNative(); break;
				case "InterlacedColor": NativeElement.InterlacedColor = Element.InterlacedColor.ToNative(); break;
				case "MajorGridlinesThickness": NativeElement.MajorGridlinesThickness = Context.ToPixels(Element.MajorGridlinesThickness).ToNative(); break;
				case "MajorTickmarksLength": NativeElement.MajorTickmarksLength = Context.ToPixels(Element.MajorTickmarksLength).ToNative(); break;
				case "MajorTickmarksThickness": NativeElement.MajorTickmarksThickness = Context.ToPixels(Element.MajorTickmarksThickness).ToNative(); break;
				case "MinorGridlinesColor": NativeElement.MinorGridlinesColor = Element.MinorGridlinesColor.ToNative(); break;
				case "MinorGridlinesThickness": NativeElement.MinorGridlinesThickness = Context.ToPixels(Element.MinorGridlinesThickness).ToNative(); break;
				case "MinorTickmarksLength": NativeElement.MinorTickmarksLength = Context.ToPixels(Element.MinorTickmarksLength).ToNative(); break;
				case "MinorTickmarksThickness": NativeElement.MinorTickmarksThickness = Context.ToPixels(Element.MinorTickmarksThickness).ToNative(); break;
				// Visibility flags go through setter methods with a converted value instead of
				// property assignment.
				case "InterlacedVisible": NativeElement.SetInterlacedVisible(Element.InterlacedVisible.ToNative()); break;
				case "LineVisible": NativeElement.SetLineVisible(Element.LineVisible.ToNative()); break;
				case "MajorGridlinesVisible": NativeElement.SetMajorGridlinesVisible(Element.MajorGridlinesVisible.ToNative()); break;
				case "MajorTickmarksVisible": NativeElement.SetMajorTickmarksVisible(Element.MajorTickmarksVisible.ToNative()); break;
				// The case string must match the raised PropertyName exactly, including its
				// capitalisation, or the change is ignored.
				case "MinorGridLinesVisible": NativeElement.SetMinorGridlinesVisible(Element.MinorGridLinesVisible.ToNative()); break;
				case "MinorTickmarksVisible": NativeElement.SetMinorTickmarksVisible(Element.MinorTickmarksVisible.ToNative()); break;
				// Each dash length is converted to pixels on its own. At density 3.0, dashes {2,
				// 1} become {6, 3}.
				case "MajorGridlineDashes": NativeElement.SetMajorGridlineDashes(Element.MajorGridlineDashes.Select(x => Context.ToPixels(x)).ToArray()); break;
				case "MinorGridlineDashes": NativeElement.SetMinorGridlineDashes(Element.MinorGridlineDashes.Select(x => Context.ToPixels(x)).ToArray()); break;
				case "MajorTickmarkDashes": NativeElement.SetMajorTickmarkDashes(Element.MajorTickmarkDashes.Select(x => Context.ToPixels(x)).ToArray()); break;
				case "MinorTickmarkDashes": NativeElement.SetMinorTickmarkDashes(Element.MinorTickmarkDashes.Select(x => Context.ToPixels(x)).ToArray()); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.AxisStyle();
		}
	}
	/// <summary>
	/// Base for title controllers, covering visibility, text and style. Concrete titles supply the
	/// native object.
	/// </summary>
	abstract class TitleBaseController : ChartElementController {
		readonly TitleStyleController styleController;

		public TitleBaseController(Context context) : base(context) {
			styleController = new TitleStyleController(context);
		}
		public new TitleBase Element { get { return (TitleBase)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.TitleBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.TitleBase)base.NativeElement; } }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Visible": NativeElement.Visible = Element.Visible; break;
				case "Text": NativeElement.Text = Element.Text; break;
				case "Style": NativeElement.Style = (DevExpress.Xamarin.Android.Charts.TitleStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		public override void Dispose() {
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
