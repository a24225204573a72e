/*
 * Bridges hint behaviors of the shared chart model to native Android chart objects. The static
 * Create maps a CrosshairHintBehavior or a TooltipHintBehavior to its controller and returns null
 * otherwise. Each concrete controller copies changed properties onto its native object by property
 * name. The crosshair controller also owns a child controller for the label position; it rebuilds
 * that child whenever LabelPosition changes and disposes it along with itself.
 */
using System.ComponentModel;
using Android.Content;
using Android.OS;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class HintBehaviorController : ChartElementController {
		public HintBehaviorController(Context context)
			: base(context) {
		}
		public static HintBehaviorController Create(HintBehavior element, Context context) {
			if(element is CrosshairHintBehavior)
				return new CrosshairHintBehaviorController(context);
			if(element is TooltipHintBehavior)
				return new TooltipHintBehaviorController(context);
			return null;
		}
		public new HintBehavior Element {
			get { return (HintBehavior)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.HintBehavior NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.HintBehavior)base.NativeElement; }
		}
		/// <summary>
		/// The body is empty, so the base calls made by the tooltip and crosshair handlers forward
		/// nothing further up the chain.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
	}
	class TooltipHintBehaviorController : HintBehaviorController {
		public new TooltipHintBehavior Element {
			get { return (TooltipHintBehavior)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.TooltipHintBehavior NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.TooltipHintBehavior)base.NativeElement; }
		}
		public TooltipHintBehaviorController(Context context)
			: base(context) {
		}
		/// <summary>
		/// Each tooltip flag is copied straight across; property names other than these two are
		/// ignored.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "ShowPointTooltip":
					NativeElement.ShowPointTooltip = Element.ShowPointTooltip;
					break;
				case "ShowSeriesTooltip":
					NativeElement.ShowSeriesTooltip = Element.ShowSeriesTooltip;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.TooltipHintBehavior();
		}
	}
	class CrosshairHintBehaviorController : HintBehaviorController {
		/// <summary>
		/// Child controller owned for the current label position; it is null while the element has
		/// no label position.
		/// </summary>
		CrosshairLabelPositionBaseController labelPositionBaseController;
		public CrosshairHintBehaviorController(Context context)
			: base(context) {
		}
		public new CrosshairHintBehavior Element {
			get { return (CrosshairHintBehavior)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior)base.NativeElement; }
		}
		/// <summary>
		/// The child is rebuilt rather than reused because the label position's concrete type,
		/// static or line-tracking, decides which controller class is needed. The previous
		/// controller is disposed first, then a new one is created and given the element. A null
		/// LabelPosition returns null, which is then assigned to the native LabelPosition.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase CreateNativeLabelPosition() {
			if(labelPositionBaseController != null) {
				labelPositionBaseController.Dispose();
				labelPositionBaseController = null;
			}
			if(Element.LabelPosition != null) {
				labelPositionBaseController = CrosshairLabelPositionBaseController.Create(Element.LabelPosition, Context);
				labelPositionBaseController.UpdateElement(Element.LabelPosition);
				return labelPositionBaseController.NativeElement;
			}
			return null;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				// Values are copied as they are, with no unit conversion, unlike the pixel sizes
				// handled in the hint style controllers.
				case "GroupHeaderVisible":
					NativeElement.GroupHeaderVisible = Element.GroupHeaderVisible;
					break;
				case "GroupHeaderTextPattern":
					NativeElement.GroupHeaderTextPattern = Element.GroupHeaderTextPattern;
					break;
				case "MaxSeriesCount":
					NativeElement.MaxSeriesCount = Element.MaxSeriesCount;
					break;
				case "ArgumentLineVisible":
					NativeElement.ArgumentLineVisible = Element.ArgumentLineVisible;
					break;
				case "ArgumentLabelVisible":
					NativeElement.ArgumentLabelVisible = Element.ArgumentLabelVisible;
					break;
				case "ValueLineVisible":
					NativeElement.ValueLineVisible = Element.ValueLineVisible;
					break;
				case "ValueLabelVisible":
					NativeElement.ValueLabelVisible = Element.ValueLabelVisible;
					break;
				case "HighlightPoint":
					NativeElement.HighlightPoint = Element.HighlightPoint;
					break;
				case "LabelPosition":
					NativeElement.LabelPosition = CreateNativeLabelPosition();
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior();
		}
		/// <summary>
		/// IsDisposed is checked so that a child already disposed elsewhere is not disposed again,
		/// and the base Dispose is called last.
		/// </summary>
		public override void Dispose() {
			if(labelPositionBaseController != null && !labelPositionBaseController.IsDisposed) {
				labelPositionBaseController.Dispose();
				labelPositionBaseController = null;
			}
			base.Dispose();
		}
	}
}
