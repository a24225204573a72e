/*
 * Holds the look of a chart axis as Xamarin.Forms bindable properties, so each value can be set in
 * markup, set through a style or bound to data. Every CLR property is a thin wrapper that reads
 * and writes its static BindableProperty through GetValue and SetValue. The value lives in the
 * bindable object's property store, not in fields of this class. All the bindable properties come
 * from the same ChartsBindingUtils factory call, which takes a lambda naming the wrapper, the
 * owner type, the value type and a default.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Only stores values and hands them back. A getter returns what was last set, or else the
    /// registered default. Nothing here validates or clamps thickness, length, color or dash
    /// values.
    /// </summary>
    public class AxisStyle : StyleBase {
        /// <summary>
        /// Read alongside InterlacedVisible; setting this color alone does not change that flag.
        /// </summary>
        public Color InterlacedColor {
            get { return (Color)GetValue(InterlacedColorProperty); }
            set { SetValue(InterlacedColorProperty, value); }
        }
        public Color LineColor {
            get { return (Color)GetValue(LineColorProperty); }
            set { SetValue(LineColorProperty, value); }
        }
        /// <summary>
        /// Any float is stored as given, including zero or a negative number.
        /// </summary>
        public float LineThickness {
            get { return (float)GetValue(LineThicknessProperty); }
            set { SetValue(LineThicknessProperty, value); }
        }
        public Color MajorGridlinesColor {
            get { return (Color)GetValue(MajorGridlinesColorProperty); }
            set { SetValue(MajorGridlinesColorProperty, value); }
        }
        public float MajorGridlinesThickness {
            get { return (float)GetValue(MajorGridlinesThicknessProperty); }
            set { SetValue(MajorGridlinesThicknessProperty, value); }
        }
        public float MajorTickmarksLength {
            get { return (float)GetValue(MajorTickmarksLengthProperty); }
            set { SetValue(MajorTickmarksLengthProperty, value); }
        }
        public float MajorTickmarksThickness {
            get { return (float)GetValue(MajorTickmarksThicknessProperty); }
            set { SetValue(MajorTickmarksThicknessProperty, value); }
        }
        /// <summary>
        /// The attribute lets a markup attribute string be turned into a float array by
        /// DashesTypeConverter. Arrays assigned from code or supplied by a binding are stored
        /// directly without it.
        /// </summary>
        [TypeConverter(typeof(DashesTypeConverter))]
        public float[] MajorTickmarkDashes {
            get { return (float[])GetValue(MajorTickmarkDashesProperty); }
            set { SetValue(MajorTickmarkDashesProperty, value); }
        }
        public Color MinorGridlinesColor {
            get { return (Color)GetValue(MinorGridlinesColorProperty); }
            set { SetValue(MinorGridlinesColorProperty, value); }
        }
        public float MinorGridlinesThickness {
            get { return (float)GetValue(MinorGridlinesThicknessProperty); }
            set { SetValue(MinorGridlinesThicknessProperty, value); }
        }
        public float MinorTickmarksLength {
            get { return (float)GetValue(MinorTickmarksLengthProperty); }
            set { SetValue(MinorTickmarksLengthProperty, value); }
        }
        public float MinorTickmarksThickness {
            get { return (float)GetValue(MinorTickmarksThicknessProperty); }
            set { SetValue(MinorTickmarksThicknessProperty, value); }
        }
        [TypeConverter(typeof(DashesTypeConverter))]
        public float[] MinorTickmarkDashes {
            get { return (float[])GetValue(MinorTickmarkDashesProperty); }
            set { SetValue(MinorTickmarkDashesProperty, value); }
        }
        /// <summary>
        /// Uses the three-state DefaultBoolean rather than bool, so a flag left at
        /// DefaultBoolean.Default stays distinct from one set explicitly on or off.
        /// </summary>
        public DefaultBoolean InterlacedVisible {
            get { return (DefaultBoolean)GetValue(InterlacedVisibleProperty); }
            set { SetValue(InterlacedVisibleProperty, value); }
        }
        public DefaultBoolean LineVisible {
            get { return (DefaultBoolean)GetValue(LineVisibleProperty); }
            set { SetValue(LineVisibleProperty, value); }
        }
        public DefaultBoolean MajorGridlinesVisible {
            get { return (DefaultBoolean)GetValue(MajorGridlinesVisibleProperty); }
            set { SetValue(MajorGridlinesVisibleProperty, value); }
        }
        public DefaultBoolean MajorTickmarksVisible {
            get { return (DefaultBoolean)GetValue(MajorTickmarksVisibleProperty); }
            set { SetValue(MajorTickmarksVisibleProperty, value); }
        }
        /// <summary>
        /// The property and its field MinorGridLinesVisibleProperty both spell "Lines" with a
        /// capital L, unlike MinorGridlinesColor. Bindings and style setters must use this exact
        /// spelling.
        /// </summary>
        public DefaultBoolean MinorGridLinesVisible {
            get { return (DefaultBoolean)GetValue(MinorGridLinesVisibleProperty); }
            set { SetValue(MinorGridLinesVisibleProperty, value); }
        }
        public DefaultBoolean MinorTickmarksVisible {
            get { return (DefaultBoolean)GetValue(MinorTickmarksVisibleProperty); }
            set { SetValue(MinorTickmarksVisibleProperty, value); }
        }
        [TypeConverter(typeof(DashesTypeConverter))]
        public float[] MajorGridlineDashes {
            get { return (float[])GetValue(MajorGridlineDashesProperty); }
            set { SetValue(MajorGridlineDashesProperty, value); }
        }
        [TypeConverter(typeof(DashesTypeConverter))]
        public float[] MinorGridlineDashes {
            get { return (float[])GetValue(MinorGridLineDashesProperty); }
            set { SetValue(MinorGridLineDashesProperty, value); }
        }

        /// <summary>
        /// Each registration's value type matches the cast in its wrapper getter. If one changed
        /// without the other, GetValue would return a value the getter cannot cast. Here the lambda
        /// names the wrapper, and Color.Default is Xamarin.Forms' marker for a color that was not
        /// set explicitly.
        /// </summary>
        public static readonly BindableProperty InterlacedColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>((o) => o.InterlacedColor, Color.Default);
        public static readonly BindableProperty LineColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>((o) => o.LineColor, Color.Default);
        public static readonly BindableProperty LineThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>((o) => o.LineThickness, DefaultValues.DefaultFloat);
        public static readonly BindableProperty MajorGridlinesColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>((o) => o.MajorGridlinesColor, Color.Default);
        public static readonly BindableProperty MajorGridlinesThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>((o) => o.MajorGridlinesThickness, DefaultValues.DefaultFloat);
        public static readonly BindableProperty MajorTickmarksLengthProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>((o) => o.MajorTickmarksLength, DefaultValues.DefaultFloat);
        public static readonly BindableProperty MajorTickmarksThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>((o) => o.MajorTickmarksThickness, DefaultValues.DefaultFloat);
        /// <summary>
        /// Defaults to an empty array, not null, so a getter on a style with no dashes assigned
        /// returns a zero-length array.
        /// </summary>
        public static readonly BindableProperty MajorTickmarkDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>((o) => o.MajorTickmarkDashes, new float[0]);
        public static readonly BindableProperty MinorGridlinesColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, Color>((o) => o.MinorGridlinesColor, Color.Default);
        public static readonly BindableProperty MinorGridlinesThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>((o) => o.MinorGridlinesThickness, DefaultValues.DefaultFloat);
        public static readonly BindableProperty MinorTickmarksLengthProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>((o) => o.MinorTickmarksLength, DefaultValues.DefaultFloat);
        public static readonly BindableProperty MinorTickmarksThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float>((o) => o.MinorTickmarksThickness, DefaultValues.DefaultFloat);
        public static readonly BindableProperty MinorTickmarkDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>((o) => o.MinorTickmarkDashes, new float[0]);
        /// <summary>
        /// All six visibility flags start at DefaultBoolean.Default rather than true or false.
        /// </summary>
        public static readonly BindableProperty InterlacedVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>((o) => o.InterlacedVisible, DefaultBoolean.Default);
        public static readonly BindableProperty LineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>((o) => o.LineVisible, DefaultBoolean.Default);
        public static readonly BindableProperty MajorGridlinesVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>((o) => o.MajorGridlinesVisible, DefaultBoolean.Default);
        public static readonly BindableProperty MajorTickmarksVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>((o) => o.MajorTickmarksVisible, DefaultBoolean.Default);
        public static readonly BindableProperty MinorGridLinesVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>((o) => o.MinorGridLinesVisible, DefaultBoolean.Default);
        public static readonly BindableProperty MinorTickmarksVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, DefaultBoolean>((o) => o.MinorTickmarksVisible, DefaultBoolean.Default);
        public static readonly BindableProperty MajorGridlineDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>((o) => o.MajorGridlineDashes, new float[0]);
        public static readonly BindableProperty MinorGridLineDashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisStyle, float[]>((o) => o.MinorGridlineDashes, new float[0]);
    }
}
