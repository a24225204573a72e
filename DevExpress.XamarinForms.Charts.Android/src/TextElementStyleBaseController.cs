/*
 * Base for style controllers that carry text, such as axis label, title and series label styles.
 * It owns a text style sub-controller and converts each TextStyle change into a native text style.
 * It disposes the sub-controller before the base Dispose runs.
 */
using System.ComponentModel;
using Android.Content;
namespace DevExpress.XamarinForms.Charts.Android
{
    abstract class TextElementStyleBaseController : StyleBaseController
    {
        /// <summary>
        /// Created with the controller and reused, so each new TextStyle value goes through the
        /// same sub-controller.
        /// </summary>
        readonly TextStyleController styleController;

        public new TextElementStyleBase Element { get { return (TextElementStyleBase)base.Element; } }
        public new DevExpress.Xamarin.Android.Charts.TextElementStyleBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.TextElementStyleBase)base.NativeElement; } }

        public TextElementStyleBaseController(Context context) : base(context)
        {
            this.styleController = new TextStyleController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.TextStyle):
                    NativeElement.TextStyle = (DevExpress.Xamarin.Android.Charts.TextStyle)styleController.UpdateElement(Element.TextStyle);
                    break;
            }
        }

        public override void Dispose()
        {
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
