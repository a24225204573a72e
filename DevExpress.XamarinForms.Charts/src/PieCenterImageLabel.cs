/*
 * Holds bindable settings for a center label that shows an Image: the image itself, a ContentRatio
 * defaulting to 0.7 and a ScaleType defaulting to CenterInside, each stored as a TwoWay bindable
 * property.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Declared without an access modifier, so the class is internal and only code in this assembly
    /// can create or reference it.
    /// </summary>
    class PieCenterImageLabel : PieCenterLabel {
        #region static
        public static readonly BindableProperty ImageProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, Image>(o => o.Image, null, defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The getter unboxes the stored object to float, so the value kept under this property is
        /// expected to be a float, matching the registered type and its 0.7f default.
        /// </summary>
        public static readonly BindableProperty ContentRatioProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, float>(o => o.ContentRatio, 0.7f, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty ScaleTypeProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, PieCenterImageLabelScaleType>(o => o.ScaleType, PieCenterImageLabelScaleType.CenterInside, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        public Image Image {
            get { return (Image)GetValue(ImageProperty); }
            set { SetValue(ImageProperty, value); }
        }
        public float ContentRatio {
            get { return (float)GetValue(ContentRatioProperty); }
            set { SetValue(ContentRatioProperty, value); }
        }
        public PieCenterImageLabelScaleType ScaleType {
            get { return (PieCenterImageLabelScaleType)GetValue(ScaleTypeProperty); }
            set { SetValue(ScaleTypeProperty, value); }
        }
    }
}
