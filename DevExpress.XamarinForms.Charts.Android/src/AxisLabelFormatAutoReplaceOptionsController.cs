/*
 * Keeps a native LabelFormatAutoReplaceOptions in step with its Xamarin.Forms counterpart.
 * AxisLabelFormatAutoReplaceOptionsController copies Enabled directly. It hands the LabelFormats
 * collection to LabelFormatCollectionController, which turns each DateTimeLabelFormat into a
 * format entry keyed by measure unit on the native object. The collection controller knows its
 * native target only after Update has been called, so its add, remove and clear actions depend on
 * that call coming first.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.Collections;
	using System.ComponentModel;
	using global::Android.Content;
	using global::Android.Runtime;
	using Native = DevExpress.Xamarin.Android.Charts;

	class LabelFormatCollectionController : CollectionController {
		/// <summary>
		/// Target of every add, remove and clear action; it stays null until Update supplies it.
		/// </summary>
		Native.LabelFormatAutoReplaceOptions nativeFormatOptions;

		public LabelFormatCollectionController(Context context) : base (context) { }

		protected override void AddAction(IList items) {
			foreach(DateTimeLabelFormat item in items) {
				nativeFormatOptions.SetLabelFormat(DateTimeAxisXController.GetMeasureUnit(item.MeasureUnit), item.Format);
			}
		}
		protected override void ClearAction() {
			nativeFormatOptions.RemoveAll();
		}

		protected override void RemoveAction(IList items) {
			foreach(DateTimeLabelFormat item in items) {
				// Removal goes by measure unit alone, so the item's Format plays no part here.
				nativeFormatOptions.RemoveLabelFormat(DateTimeAxisXController.GetMeasureUnit(item.MeasureUnit));
			}
		}

		public void Update(DateTimeLabelFormatCollection collection, Native.LabelFormatAutoReplaceOptions labelFormatAutoReplaceOptions) {
			// Stored before UpdateCollection runs because the action overrides above read this
			// field.
			this.nativeFormatOptions = labelFormatAutoReplaceOptions;
			UpdateCollection(collection);
		}
	}

	class AxisLabelFormatAutoReplaceOptionsController : ChartElementController {
		readonly LabelFormatCollectionController labelFormatCollectionController;

		public AxisLabelFormatAutoReplaceOptionsController(Context context) : base(context) {
			labelFormatCollectionController = new LabelFormatCollectionController(context);
		}

		public new AxisLabelFormatAutoReplaceOptions Element {
			get { return (AxisLabelFormatAutoReplaceOptions)base.Element; }
		}
		public new Native.LabelFormatAutoReplaceOptions NativeElement {
			get { return (Native.LabelFormatAutoReplaceOptions)base.NativeElement; }
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Enabled":
					NativeElement.Enabled = Element.Enabled;
					break;
				case "LabelFormats":
					labelFormatCollectionController.Update(Element.LabelFormats, NativeElement);
					break;
			}
		}

		protected override Native.ChartElement CreateNativeElement() => new Native.LabelFormatAutoReplaceOptions();

		public override void Dispose() {
			// The child controller is disposed before the base and only once; the IsDisposed check
			// skips it if it was already released.
			if(!labelFormatCollectionController.IsDisposed) {
				labelFormatCollectionController.Dispose();
			}
			base.Dispose();
		}
	}
}
