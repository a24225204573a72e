/*
 * Extends the stock Android date picker renderer for DatePickerEx elements, adding horizontal text
 * alignment and delegating the remaining custom look to EditTextHighlightingHelper.
 * OnElementChanged creates the helper once for the native EditText, applies alignment and
 * initializes the helper from the element. Afterwards, each property change is either an alignment
 * update or forwarded to the helper.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Scheduler.Droid.Internal;
using DevExpress.XamarinForms.Scheduler.Internal;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Application = Android.App.Application;
using AView = Android.Views.View;
using Color = Xamarin.Forms.Color;
using EditText = Android.Widget.EditText;
using Enum = System.Enum;
using FormsApplication = Xamarin.Forms.Application;
using FormsPicker = Xamarin.Forms.Picker;
using FormsDatePicker = Xamarin.Forms.DatePicker;
using FormsTimePicker = Xamarin.Forms.TimePicker;
using FormsView = Xamarin.Forms.View;
using Orientation = Xamarin.Forms.StackOrientation;
using Thickness = Xamarin.Forms.Thickness;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Internals;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.Internal.DatePickerEx), typeof(DevExpress.XamarinForms.Scheduler.Android.Internal.DatePickerExRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    public class DatePickerExRenderer : DatePickerRenderer {
        /// <summary>
        /// Created on the first element that has a Control and reused for later elements; it stays
        /// bound to the Control it was created with.
        /// </summary>
        private EditTextHighlightingHelper highlightHelper;

        public DatePickerExRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<FormsDatePicker> e) {
            base.OnElementChanged(e);
            // Plain DatePicker elements and a missing native control get only the base behavior.
            if (Control == null || !(e.NewElement is DatePickerEx newE))
                return;

            if (highlightHelper == null)
                highlightHelper = new EditTextHighlightingHelper(Context, Control);

            Control.TextAlignment = newE.HorizontalTextAlignment.ToNative();
            // Runs on every element change, so a reused helper picks up the new element's
            // settings.
            highlightHelper.Init(newE);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            // Property changes from non-DatePickerEx elements are left to the base renderer.
            if (!(Element is DatePickerEx newE))
                return;

            if(e.PropertyName == nameof(DatePickerEx.HorizontalTextAlignment))
                Control.TextAlignment = newE.HorizontalTextAlignment.ToNative();
            else
                highlightHelper.OnPropertyChanged(newE, e.PropertyName);
        }
    }
}
