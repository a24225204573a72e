/*
 * Gives a fluent way to declare bindable properties. New<T>() or Register starts a builder named
 * after the property that the getter lambda reads, the builder's With and When methods collect
 * settings, and AsProperty or AsReadOnlyProperty hands them all to BindableProperty in one call.
 * Unlike BindingUtils, no child hook wraps the changed callback here.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    public static class BindableRegistrar {
        public static BindableRegistrar<T> New<T>() where T : BindableObject {
            return new BindableRegistrar<T>();
        }
    }

    /// <summary>
    /// Create and the static Register return the same kind of builder; for the getter (SwipeItem t)
    /// =&gt; t.Caption its name is "Caption".
    /// </summary>
    public class BindableRegistrar<T> where T : BindableObject {
        public BindablePropertyBuilder<T, P> Create<P>(Expression<Func<T, P>> getter) {
            return Register(getter);
        }
        public static BindablePropertyBuilder<T, P> Register<P>(Expression<Func<T, P>> getter) {
            return new BindablePropertyBuilder<T, P>(BindingUtils.GetPropertyName(getter));
        }
    }

    /// <summary>
    /// Collects the settings of one bindable property; AsProperty or AsReadOnlyProperty creates it.
    /// The default value is default(P) and the binding mode OneWay unless set.
    /// </summary>
    public class BindablePropertyBuilder<T, P> where T : BindableObject {
        readonly string propertyName;
        P defaultValue;
        BindingMode defaultBindingMode = BindingMode.OneWay;
        BindableProperty.BindingPropertyChangedDelegate changed;
        BindableProperty.BindingPropertyChangingDelegate changing;

        internal BindablePropertyBuilder(string propertyName) {
            this.propertyName = propertyName;
        }
        public BindablePropertyBuilder<T, P> WithDefaultValue(P value) {
            defaultValue = value;
            return this;
        }
        public BindablePropertyBuilder<T, P> WithDefaultBinding(BindingMode mode) {
            defaultBindingMode = mode;
            return this;
        }
        /// <summary>
        /// Each call adds to the multicast changed delegate, so several WhenChanged actions run in
        /// the order they were added, after the new value is stored.
        /// </summary>
        public BindablePropertyBuilder<T, P> WhenChanged(Action<T> action) {
            changed += (bindable, oldValue, newValue) => action((T)bindable);
            return this;
        }
        /// <summary>
        /// The old and new values are cast to P before the action runs.
        /// </summary>
        public BindablePropertyBuilder<T, P> WhenChanged(Action<T, P, P> action) {
            changed += (bindable, oldValue, newValue) => action((T)bindable, (P)oldValue, (P)newValue);
            return this;
        }
        /// <summary>
        /// Runs before the new value is stored, while the old one can still be read.
        /// </summary>
        public BindablePropertyBuilder<T, P> WhenChanging(Action<T> action) {
            changing += (bindable, oldValue, newValue) => action((T)bindable);
            return this;
        }
        /// <summary>
        /// Nothing is registered until this call. No validate delegate is passed, so no value check
        /// beyond the property's type is made.
        /// </summary>
        public BindableProperty AsProperty() {
            return BindableProperty.Create(propertyName, typeof(P), typeof(T), defaultValue, defaultBindingMode, null, changed, changing);
        }
        public BindablePropertyKey AsReadOnlyProperty() {
            return BindableProperty.CreateReadOnly(propertyName, typeof(P), typeof(T), defaultValue, defaultBindingMode, null, changed, changing);
        }
    }
}
