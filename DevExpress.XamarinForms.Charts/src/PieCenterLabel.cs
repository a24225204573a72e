/*
 * Abstract, memberless type deriving from StyledElement, with the chart type converter attached.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public abstract class PieCenterLabel : StyledElement {
    }
}
