/*
 * Builds a Xamarin.Forms Font from attributes, family and size, and uses the system font only when
 * the family is null.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    static class FontBuilder {
        public static Font CreateFont(FontAttributes fontAttributes, string fontFamily, double fontSize) {
            if(fontFamily == null)
                return Font.SystemFontOfSize(fontSize, fontAttributes);
            else
                return Font.OfSize(fontFamily, fontSize).WithAttributes(fontAttributes);
        }
    }
}
