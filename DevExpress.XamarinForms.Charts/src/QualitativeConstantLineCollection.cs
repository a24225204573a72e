/*
 * Chart element collection typed to QualitativeConstantLine items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class QualitativeConstantLineCollection : ChartCollection<QualitativeConstantLine> { 
	}
}
