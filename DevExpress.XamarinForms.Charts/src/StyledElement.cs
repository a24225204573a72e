/*
 * Adds no members to ChartElement; SeriesLabel and its subclasses derive from it.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class StyledElement : ChartElement {

    }
}
