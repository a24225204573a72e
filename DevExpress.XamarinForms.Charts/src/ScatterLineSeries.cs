/*
 * Adds nothing to LineSeries; it inherits every property and Clone.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class ScatterLineSeries : LineSeries {
    }
}
