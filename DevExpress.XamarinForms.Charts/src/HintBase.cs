/*
 * Declares hint settings. An abstract base holds Enabled (default true) and ShowMode (default
 * HintShowMode.Default) as two-way bindable properties. Hint adds a behavior and a HintStyle, and
 * PieHint adds a PieHintStyle; the behavior and both styles start null. Each CLR property only
 * passes through GetValue and SetValue, so bindings, styles and code all read and write the same
 * stored value.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class HintBase : StyledElement {
		public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintBase, bool>(
			o => o.Enabled,
			true,
			BindingMode.TwoWay,
			null,
			null
			);
		/// <summary>
		/// The field is named HintShowModeProperty, but it is registered for the ShowMode property,
		/// which is the name bindings use.
		/// </summary>
		public static readonly BindableProperty HintShowModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintBase, HintShowMode>(
			o => o.ShowMode,
			HintShowMode.Default,
			BindingMode.TwoWay,
			null,
			null
			);
		protected HintBase() {
		}
		public bool Enabled {
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}
		public HintShowMode ShowMode {
			get { return (HintShowMode)GetValue(HintShowModeProperty); }
			set { SetValue(HintShowModeProperty, value); }
		}
	}
	public class Hint : HintBase {
		public static readonly BindableProperty BehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Hint, HintBehavior>(
			o => o.Behavior,
			null,
			BindingMode.TwoWay,
			null,
			null
			);
		/// <summary>
		/// Hint and PieHint each register their own StyleProperty with a different style type. They
		/// are separate bindable properties even though they share a name.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Hint, HintStyle>(
			o => o.Style,
			null,
			BindingMode.TwoWay,
			null,
			null
			);
		public HintBehavior Behavior {
			get { return (HintBehavior)GetValue(BehaviorProperty); }
			set { SetValue(BehaviorProperty, value); }
		}
		public HintStyle Style {
			get { return (HintStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
	public class PieHint : HintBase {
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieHint, PieHintStyle>(
			o => o.Style,
			null,
			BindingMode.TwoWay,
			null,
			null
			);
		public PieHintStyle Style {
			get { return (PieHintStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
