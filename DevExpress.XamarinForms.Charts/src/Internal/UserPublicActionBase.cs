/*
 * Empty base type for the pending actions held in the update set of ChartElementChildsContainer.
 */
namespace DevExpress.XamarinForms.Charts.Internal {
    public class UserPublicActionBase {
    }
}
