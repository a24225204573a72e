/*
 * Holds an Enabled flag, true by default, and a read-only collection of date-time label formats.
 * The constructor fills that collection through a private key, so each instance starts with its
 * own empty, non-null list that callers add to rather than replace, and ContentProperty sends
 * child elements in markup straight into it.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	[ContentProperty("LabelFormats")]
	public class AxisLabelFormatAutoReplaceOptions : StyledElement {
		/// <summary>
		/// The key stays private so only this class can set the collection; LabelFormatsProperty
		/// exposes it for reading only.
		/// </summary>
		private static readonly BindablePropertyKey LabelFormatsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<AxisLabelFormatAutoReplaceOptions, DateTimeLabelFormatCollection>(
		   (o => o.LabelFormats), null);
		public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelFormatAutoReplaceOptions, bool>(
			(o => o.Enabled), true);
		public static readonly BindableProperty LabelFormatsProperty = LabelFormatsPropertyKey.BindableProperty;

		public bool Enabled {
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}
		public DateTimeLabelFormatCollection LabelFormats { get { return (DateTimeLabelFormatCollection)GetValue(LabelFormatsProperty); } }

		public AxisLabelFormatAutoReplaceOptions() {
			// Created per instance so no two options objects share one list.
			SetValue(LabelFormatsPropertyKey, new DateTimeLabelFormatCollection());
		}
	}
}
