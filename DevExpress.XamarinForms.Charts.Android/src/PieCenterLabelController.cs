/*
 * Abstract base for pie center label controllers. Its static factory chooses the text or image
 * controller from the label's runtime type and binds it to the label at once.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class PieCenterLabelController : ChartElementController {
		public PieCenterLabelController(Context context) 
			: base(context) {			
		}

		/// <summary>
		/// The text type is tested first. For a label of neither type, or a null label, the factory
		/// returns null and UpdateElement is never called.
		/// </summary>
		public static PieCenterLabelController Create(PieCenterLabel label, Context context) {
			PieCenterLabelController controller = null;
			if(label is PieCenterTextLabel)
				controller = new PieCenterTextLabelController(context);
			else
				if(label is PieCenterImageLabel)
				controller = new PieCenterImageLabelController(context);
			// UpdateElement runs only when a controller was created, so the null case returns
			// without touching the label.
			if(controller != null)
				controller.UpdateElement(label);
			return controller;
		}

		public new PieCenterLabel Element { get { return (PieCenterLabel)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.PieCenterLabel NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieCenterLabel)base.NativeElement; } }

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
		}
	}
}
