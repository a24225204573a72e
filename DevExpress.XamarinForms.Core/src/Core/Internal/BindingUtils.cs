/*
 * Builds bindable properties whose changed callback always goes through a fixed hook. The
 * overridable BeforeChildChanged turns the old and new values into BindableObject references, an
 * owner implementing IBindingContextParent is told of the swap, AfterChildChanged runs, and only
 * then the caller's own callback runs. Property names come from a getter lambda, and one shared
 * instance is created on the first read of Instance.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    /// <summary>
    /// Creates bindable properties named after the CLR property the getter reads. Each change of
    /// such a property goes through the child hook before the caller's propertyChanged runs.
    /// </summary>
    public class BindingUtils {
        static BindingUtils instance;
        public static BindingUtils Instance {
            get { return instance ?? (instance = new BindingUtils()); }
        }
        /// <summary>
        /// Protected, so only derived classes can construct one; they are where BeforeChildChanged
        /// and AfterChildChanged can be overridden.
        /// </summary>
        protected BindingUtils() { }

        public BindableProperty CreateBindableProperty<TOwner, TProp>(Expression<Func<TOwner, TProp>> getter, TProp defaultValue = default(TProp), BindingMode defaultBindingMode = BindingMode.OneWay,
            BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null,
            BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
            return BindableProperty.Create(GetPropertyName(getter), typeof(TProp), typeof(TOwner), defaultValue, defaultBindingMode, validateValue, WithChildHook(propertyChanged), propertyChanging, coerceValue, defaultValueCreator);
        }
        public BindablePropertyKey CreateBindablePropertyReadOnly<TOwner, TProp>(Expression<Func<TOwner, TProp>> getter, TProp defaultValue = default(TProp), BindingMode defaultBindingMode = BindingMode.OneWay,
            BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null,
            BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
            return BindableProperty.CreateReadOnly(GetPropertyName(getter), typeof(TProp), typeof(TOwner), defaultValue, defaultBindingMode, validateValue, WithChildHook(propertyChanged), propertyChanging, coerceValue, defaultValueCreator);
        }
        /// <summary>
        /// A value that is not a BindableObject, such as a string, a number or null, becomes null
        /// in the result. ChildChanged therefore only sees bindable objects or null.
        /// </summary>
        protected virtual BeforeChildChangedResult BeforeChildChanged(object oldValue, object newValue) {
            return new BeforeChildChangedResult { OldElement = oldValue as BindableObject, NewElement = newValue as BindableObject };
        }
        protected virtual void AfterChildChanged(object oldValue, object newValue) {
        }
        /// <summary>
        /// The wrapper is returned even when propertyChanged is null, so every property made here
        /// runs the hook, and the owner's ChildChanged sees each change before the caller's
        /// callback does.
        /// </summary>
        BindableProperty.BindingPropertyChangedDelegate WithChildHook(BindableProperty.BindingPropertyChangedDelegate propertyChanged) {
            return (bindable, oldValue, newValue) => {
                BeforeChildChangedResult result = BeforeChildChanged(oldValue, newValue);
                (bindable as IBindingContextParent)?.ChildChanged(result.OldElement, result.NewElement);
                AfterChildChanged(oldValue, newValue);
                propertyChanged?.Invoke(bindable, oldValue, newValue);
            };
        }
        /// <summary>
        /// When the lambda's return type differs from the member's type, the body is a Convert node
        /// around the member access, and that node is unwrapped first. For (SwipeItemBase t) =&gt;
        /// t.Width the result is "Width"; for t =&gt; t.A.B it is "B". A body that is not a member
        /// access, such as a method call, makes the cast throw InvalidCastException.
        /// </summary>
        internal static string GetPropertyName(LambdaExpression getter) {
            Expression body = getter.Body is UnaryExpression conversion ? conversion.Operand : getter.Body;
            return ((MemberExpression)body).Member.Name;
        }
    }

    public class BeforeChildChangedResult {
        public BindableObject OldElement { get; set; }
        public BindableObject NewElement { get; set; }
    }

    /// <summary>
    /// Implemented by owners that hand their binding context on to the bindable objects held in
    /// their properties.
    /// </summary>
    public interface IBindingContextParent {
        void ChildChanged(BindableObject oldObject, BindableObject newObject);
    }
}
