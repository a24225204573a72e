/*
 * Supplies a colorizer with one double for each point index.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface ICustomColorizerNumericValueProvider {
		double GetValueForColorizer(int index);
	}
}
