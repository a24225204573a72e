/*
 * Copies text color and size from a shared text style onto a native text style. Context.ToPixels
 * first converts the size from device-independent units to pixels.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using NativeTextStyle = DevExpress.Xamarin.Android.Charts.TextStyle;

namespace DevExpress.XamarinForms.Charts.Android
{
    class TextStyleController : StyleBaseController
    {
        public new TextStyle Element { get { return (TextStyle)base.Element; } }
        public new NativeTextStyle NativeElement { get { return (NativeTextStyle)base.NativeElement; } }
        public TextStyleController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.Color):
                    NativeElement.Color = Element.Color.ToNative();
                    break;
                case nameof(Element.Size):
                    // For example, a size of 12 on a screen density of 3 is passed on as 36 pixels
                    // before ToNative.
                    NativeElement.Size = Context.ToPixels(Element.Size).ToNative();
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeTextStyle();
        }
    }
}
