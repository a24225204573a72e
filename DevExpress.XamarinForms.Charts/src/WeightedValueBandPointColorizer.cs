/*
 * Band point colorizer with no added members, declared for weighted points only.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class WeightedValueBandPointColorizer : BandPointColorizerBase, IWeightedPointColorizer {
    }
}
