/*
 * Ways a hint can be shown; OnTap is another name for Tap.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum HintShowMode {
		Default,
		Auto,
		Tap,
		LongPress,
		Always,
		OnTap = Tap
	}
}
