/*
 * Renders IconImage elements as Android images tinted with their TintColor. The tint is applied
 * when a new element is attached and again whenever TintColor changes. The SrcIn color filter
 * keeps the image's alpha and replaces its colors with the tint, so the icon shape shows in a
 * single color.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Scheduler.Internal;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.OS;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Image>;
using AndroidColor = Android.Graphics.Color;

[assembly: ExportRenderer(typeof(IconImage), typeof(DevExpress.XamarinForms.Scheduler.Android.Internal.IconImageRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
	public class IconImageRenderer : ImageRenderer {
		public IconImageRenderer(Context context) : base(context) { }

		protected override void OnElementChanged(ElementChangedEventArgs e) {
			base.OnElementChanged(e);
			// A null new element means the old one is being detached, so there is nothing to tint.
			if(e.NewElement == null)
				return;
			UpdateColorFilter();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.OnElementPropertyChanged(sender, e);
			if(e.PropertyName == "TintColor")
				UpdateColorFilter();
		}

		void UpdateColorFilter() {
			var iconImage = Element as IconImage;
			if (iconImage == null)
				return;
			Control.SetColorFilter(iconImage.TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
		}
	}
}
