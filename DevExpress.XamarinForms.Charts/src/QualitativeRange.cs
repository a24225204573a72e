/*
 * Qualitative axis range whose whole and visual bounds are strings held in four bindable
 * properties. The base class's two reset hooks are overridden so that each one clears only its own
 * pair of bounds. Resetting the whole range therefore leaves VisualMin and VisualMax as they were,
 * and the reverse also holds.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Null stands for an unset bound. It is the default and what both resets write.
	/// </summary>
	public class QualitativeRange : RangeBase {
		public static readonly BindableProperty MinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(o => o.Min, null);
		public static readonly BindableProperty MaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(o => o.Max, null);
		public static readonly BindableProperty VisualMinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(o => o.VisualMin, null);
		public static readonly BindableProperty VisualMaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeRange, string>(o => o.VisualMax, null);

		public string Min {
			get { return (string)GetValue(MinProperty); }
			set { SetValue(MinProperty, value); }
		}
		public string Max {
			get { return (string)GetValue(MaxProperty); }
			set { SetValue(MaxProperty, value); }
		}
		public string VisualMin {
			get { return (string)GetValue(VisualMinProperty); }
			set { SetValue(VisualMinProperty, value); }
		}
		public string VisualMax {
			get { return (string)GetValue(VisualMaxProperty); }
			set { SetValue(VisualMaxProperty, value); }
		}

		/// <summary>
		/// Writes go through the property setters and SetValue, so each cleared bound is a separate
		/// change, Min first and then Max.
		/// </summary>
		protected override void ResetWholeMinMaxValues() {
			Min = null;
			Max = null;
		}
		/// <summary>
		/// Clears only the visual bounds; Min and Max keep their values.
		/// </summary>
		protected override void ResetVisualMinMaxValues() {
			VisualMin = null;
			VisualMax = null;
		}
	}
}
