/*
 * Registered as the Xamarin.Forms renderer for DXCollectionView on Android. It creates one
 * ListViewController when an element first arrives and lets it build the native list. It installs
 * that list as the native control and only then wires up the native listeners. Window attach and
 * detach events are forwarded to the element, and disposal tears down the controller.
 */
using System;
using Android.Content;
using Android.Views;
using Com.Devexpress.Bravivia;
using Com.Devexpress.Bravivia.Core;
using Com.Devexpress.Bravivia.Swipes;
using DevExpress.XamarinForms.CollectionView.Internal;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using IRunnable = Java.Lang.IRunnable;
using Math = System.Math;

[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.CollectionView.DXCollectionView), typeof(DevExpress.XamarinForms.CollectionView.Android.ListViewRenderer))]

namespace DevExpress.XamarinForms.CollectionView.Android {
    class ListViewRenderer : ViewRenderer<DXCollectionView, BraviViaNative> {
        ListViewController controller;
        public ListViewRenderer(Context context) : base(context) { }
        protected override void OnElementChanged(ElementChangedEventArgs<DXCollectionView> e) {
            base.OnElementChanged(e);
            // The controller is created once; later element changes reuse it while Control is
            // already set.
            if (Control == null && e.NewElement != null) {
                controller = new ListViewController(Context);
            }
            if (controller != null) {
                controller.UpdateElement(e.NewElement);
                if (controller.NativeElement != null) {
                    SetNativeControl(controller.NativeElement);
                    // Runs after UpdateElement, so the view provider built in the controller's
                    // Initialize already exists for the swipe listener.
                    controller.SetDelegates();
                }
            }
        }
        protected override void OnDetachedFromWindow() {
            base.OnDetachedFromWindow();
            Element.OnDetachedFromTree();
        }
        protected override void OnAttachedToWindow() {
            base.OnAttachedToWindow();
            Element.OnAttachedToTree();
        }
        protected override void Dispose(bool disposing) {
            if (controller != null) {
                controller.Dispose();
                // Cleared so that a second Dispose call does not dispose the controller again.
                controller = null;
            }
            base.Dispose(disposing);
        }
    }
}
