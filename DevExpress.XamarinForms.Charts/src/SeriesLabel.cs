/*
 * Base for the series label classes, holding the settings they share: an indent, a text pattern, a
 * text provider object and a visibility value, each a TwoWay bindable property. Being abstract, it
 * is only created through subclasses such as PieSeriesLabel and RangeAreaSeriesLabel, which add
 * their own position, kind and style properties.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public abstract class SeriesLabel : StyledElement {
        #region static
        /// <summary>
        /// The default comes from DefaultValues.DefaultInt rather than a literal, so changing that
        /// shared constant changes the default indent of every label that has not set one.
        /// </summary>
        public static readonly BindableProperty IndentProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, int>(o => o.Indent, DefaultValues.DefaultInt, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty TextPatternProperty =
           ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, string>(o => o.TextPattern, null, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty TextProviderProperty =
           ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, ISeriesLabelTextProvider>(o => o.TextProvider, null, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Visible is a DefaultBoolean enum rather than a bool, and starts at
        /// DefaultBoolean.Default.
        /// </summary>
        public static readonly BindableProperty VisibleProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, DefaultBoolean>(o => o.Visible, DefaultBoolean.Default, defaultBindingMode: BindingMode.TwoWay);
        #endregion


        #region props
        public int Indent {
            get { return (int)GetValue(IndentProperty); }
            set { SetValue(IndentProperty, value); }
        }
        public string TextPattern {
            get { return (string)GetValue(TextPatternProperty); }
            set { SetValue(TextPatternProperty, value); }
        }
        public ISeriesLabelTextProvider TextProvider {
            get { return (ISeriesLabelTextProvider)GetValue(TextProviderProperty); }
            set { SetValue(TextProviderProperty, value); }
        }
        public DefaultBoolean Visible {
            get { return (DefaultBoolean)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }
        #endregion
    }
}
