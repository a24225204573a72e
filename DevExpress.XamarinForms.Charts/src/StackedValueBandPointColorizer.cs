/*
 * Band point colorizer adding no members, declared for stacked points only.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class StackedValueBandPointColorizer : BandPointColorizerBase, IStackedPointColorizer {
    }
}
