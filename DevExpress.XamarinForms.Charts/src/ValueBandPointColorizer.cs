/*
 * Band point colorizer with no added members, usable for plain, stacked and weighted points but
 * not range ones.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class ValueBandPointColorizer : BandPointColorizerBase, IPointColorizer, IStackedPointColorizer, IWeightedPointColorizer {
        
    }
}
