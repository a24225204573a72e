/*
 * Three ways to scale a pie's center image label.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum PieCenterImageLabelScaleType {
		CenterInside,
		AspectFit,
		AspectFill
	}
}
