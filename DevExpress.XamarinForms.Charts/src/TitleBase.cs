/*
 * Base for chart titles, holding bindable text, visibility and text style. Text and style start
 * null while Visible starts true, so a new title counts as visible but has no text until one is
 * set.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class TitleBase : StyledElement {
		public static readonly BindableProperty TextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, string>(o => o.Text, null);
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, bool>(o => o.Visible, true);
		/// <summary>
		/// The property is typed as TextElementStyleBase, so any of its style subclasses can be
		/// assigned.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TitleBase, TextElementStyleBase>(o => o.Style, null);

		public string Text {
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}
		public bool Visible {
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
		public TextElementStyleBase Style {
			get { return (TextElementStyleBase)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
