/*
 * Gives point series a marker size and a marker style; the line and area styles derive from this
 * class, so they carry both values as well.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class PointSeriesStyle : StyleBase {
        public static readonly BindableProperty MarkerSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeriesStyle, int>(o => o.MarkerSize, DefaultValues.DefaultInt);
        /// <summary>
        /// MarkerStyle defaults to null, so no marker style object exists until one is assigned or
        /// bound.
        /// </summary>
        public static readonly BindableProperty MarkerStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeriesStyle, MarkerStyle>(o => o.MarkerStyle, null);

        public int MarkerSize {
            get { return (int)GetValue(MarkerSizeProperty); }
            set { SetValue(MarkerSizeProperty, value); }
        }
        public MarkerStyle MarkerStyle {
            get { return (MarkerStyle)GetValue(MarkerStyleProperty); }
            set { SetValue(MarkerStyleProperty, value); }
        }

    }
}
