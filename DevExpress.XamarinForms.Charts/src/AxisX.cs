/*
 * Declares an abstract axis type that adds nothing to AxisBase.
 */
namespace DevExpress.XamarinForms.Charts {
    public abstract class AxisX : AxisBase {
    }
}
