/*
 * Keeps one native Android object in step with a shared cross-platform element. UpdateElement is
 * the single entry point: for a new element it drops the old PropertyChanged subscription, stores
 * the element, builds a native object through the subclass's CreateNativeElement, and runs
 * Initialize to copy the element's state across. It then subscribes again, so later property
 * changes reach ElementPropertyChanged only once the native object exists. Dispose unsubscribes.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Java.Lang;
using DevExpress.XamarinForms.CollectionView.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.CollectionView.Android {
    abstract class ElementController<T, N> : IDisposable
        where T : class
        where N : Java.Lang.Object {

        bool isDisposed;
        T element;
        N nativeElement;
        /// <summary>
        /// Set only when the element is a BindableObject; the subscribe and unsubscribe helpers do
        /// nothing while it is null.
        /// </summary>
        BindableObject bindableObject;

        protected abstract N CreateNativeElement();

        protected abstract void ElementPropertyChanged(object sender, PropertyChangedEventArgs e);

        public T Element { get { return element; } }
        public N NativeElement { get { return nativeElement; } }

        protected virtual void Initialize() { }

        void DisposeNativeElement() {
        }

        void UpdateNativeElement() {
            DisposeNativeElement();
            if (element != null) {
                nativeElement = CreateNativeElement();
                Initialize();
            }
        }

        protected virtual void SubscribeEvents() {
            if (bindableObject != null) {
                bindableObject.PropertyChanged += ElementPropertyChanged;
            }
        }

        protected virtual void UnsubscribeEvents() {
            if (bindableObject != null) {
                bindableObject.PropertyChanged -= ElementPropertyChanged;
            }
        }

        /// <summary>
        /// Passing the current element again does nothing and returns the existing native object;
        /// passing null creates no native object.
        /// </summary>
        public N UpdateElement(T value) {
            if (element != value) {
                // Unsubscribe before the field changes, because the handler is detached from
                // whatever bindableObject holds at that moment.
                UnsubscribeEvents();
                element = value;
                bindableObject = element as BindableObject;
                UpdateNativeElement();
                SubscribeEvents();
            }
            return NativeElement;
        }

        public virtual void Dispose() {
            isDisposed = true;
            UnsubscribeEvents();
            DisposeNativeElement();
        }
    }
}
