/*
 * Holds bindable settings for a text center label: a text pattern, a content ratio, whether the
 * text sizes itself automatically, and a style object. Every property is backed by a static
 * BindableProperty registered with TwoWay as its default binding mode, and is read or written only
 * through GetValue and SetValue.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class PieCenterTextLabel : PieCenterLabel {
        #region static
        /// <summary>
        /// The default pattern holds two placeholders, {S} and {TV}, separated by a newline escape,
        /// which puts them on separate lines unless the pattern is replaced.
        /// </summary>
        public static readonly BindableProperty TextPatternProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, string>(o => o.TextPattern, "{S}\n{TV}", defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty ContentRatioProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, float>(o => o.ContentRatio, 0.7f, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// AutoSizeText starts as true, unlike the bool flags on the series classes, which all
        /// start as false.
        /// </summary>
        public static readonly BindableProperty AutoSizeTextProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, bool>(o => o.AutoSizeText, true, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty StyleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterTextLabel, PieCenterTextLabelStyle>(o => o.Style, null, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        public string TextPattern {
            get { return (string)GetValue(TextPatternProperty); }
            set { SetValue(TextPatternProperty, value); }
        }
        public float ContentRatio {
            get { return (float)GetValue(ContentRatioProperty); }
            set { SetValue(ContentRatioProperty, value); }
        }
        public bool AutoSizeText {
            get { return (bool)GetValue(AutoSizeTextProperty); }
            set { SetValue(AutoSizeTextProperty, value); }
        }
        public PieCenterTextLabelStyle Style {
            get { return (PieCenterTextLabelStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
