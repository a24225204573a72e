/*
 * Empty common base of the style classes, deriving from ChartElement.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class StyleBase : ChartElement {
    }
}
