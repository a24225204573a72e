/*
 * Specializes BindingUtils for chart child values that are not BindableObject but implement
 * IWrappedElement. BeforeChildChanged hands back a BindableObject for both the old and new value:
 * a value that is already a BindableObject is kept, a wrapped element is replaced by the wrapper
 * it creates, and any other value becomes null. AfterChildChanged destroys the wrapper of an old
 * wrapped element. One lazily created instance is shared through ChartsInstance, and every style
 * class uses it to register its bindable properties.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Charts {
	class ChartsBindingUtils : BindingUtils {
		static ChartsBindingUtils chartsInstance;
		public static ChartsBindingUtils ChartsInstance {
			// The instance is created on first access. The constructor is protected, so other code
			// reaches the instance only through this property or through subclasses.
			get { return chartsInstance ?? (chartsInstance = new ChartsBindingUtils()); }
		}
        protected ChartsBindingUtils() { }
		protected override BeforeChildChangedResult BeforeChildChanged(object oldValue, object newValue) {
			BindableObject oldElementWrapper = oldValue as BindableObject;
			BindableObject newElementWrapper = newValue as BindableObject;
            IWrappedElement oldElement = null;
			if(oldElementWrapper == null) {
                oldElement = oldValue as IWrappedElement;
				if(oldElement != null)
					oldElementWrapper = oldElement.CreateWrapper();
			}
			if(newElementWrapper == null) {
				if(newValue is IWrappedElement)
					newElementWrapper = ((IWrappedElement)newValue).CreateWrapper();
			}
			return new BeforeChildChangedResult{NewElement = newElementWrapper, OldElement = oldElementWrapper};
		}
		protected override void AfterChildChanged(object oldValue, object newValue) {
            BindableObject oldBindableObject = oldValue as BindableObject;
            IWrappedElement oldElement = null;
			// A wrapper is released only when the old value was a wrapped element rather than a
			// BindableObject.
			if(oldBindableObject == null) {
                oldElement = oldValue as IWrappedElement;
                if(oldElement != null) {
					oldElement.DestroyWrapper();
				}
			}
		}
	}
}
