/*
 * Describes how a constant line is drawn: its stroke color, thickness and dash pattern. Each is a
 * bindable property with the same wrapper pattern as the axis style. Dashes accepts markup strings
 * through DashesTypeConverter and defaults to an empty array. Stroke defaults to Color.Default and
 * Thickness to DefaultValues.DefaultFloat.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class ConstantLineStyle : StyleBase {
        public Color Stroke {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }
        /// <summary>
        /// No range is enforced; any float, including zero or a negative one, is stored as given.
        /// </summary>
        public float Thickness {
            get { return (float)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }
        [TypeConverter(typeof(DashesTypeConverter))]
        public float[] Dashes {
            get { return (float[])GetValue(DashesProperty); }
            set { SetValue(DashesProperty, value); }
        }

        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineStyle, Color>((o) => o.Stroke, Color.Default);
        public static readonly BindableProperty ThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineStyle, float>((o) => o.Thickness, DefaultValues.DefaultFloat);
        public static readonly BindableProperty DashesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ConstantLineStyle, float[]>((o) => o.Dashes, new float[0]);
    }
}
