/*
 * Check box view with a nullable checked state, a label, and per-state images and colors, all
 * exposed as bindable properties registered in the static constructor. A change to IsChecked
 * raises CheckedChanged. Assigning one of the three image sources moves this view's
 * PropertyChanged subscription from the old source to the new one, and later changes inside a
 * source are re-raised as the internal IconPropertyChanged, tagged with the icon type. The view's
 * binding context is copied onto the image sources so that bindings on them resolve against the
 * same data.
 */
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors.Themes;
namespace DevExpress.XamarinForms.Editors {
    public class CheckEdit : View {
        /// <summary>
        /// Registrar used only by the static constructor to create each BindableProperty from a
        /// lambda that selects the matching CLR property.
        /// </summary>
        static readonly DevExpress.XamarinForms.Core.Internal.BindableRegistrar<CheckEdit> builder;
        public static readonly BindableProperty IsCheckedProperty;
        public static readonly BindableProperty LabelProperty;
        public static readonly BindableProperty AllowIndeterminateInputProperty;
        public static readonly BindableProperty CheckBoxPositionProperty;
        public static readonly BindableProperty CheckBoxAlignmentProperty;
        public static readonly BindableProperty LabelHorizontalAlignmentProperty;
        public static readonly BindableProperty LabelVerticalAlignmentProperty;
        public static readonly BindableProperty CheckBoxIndentProperty;
        public static readonly BindableProperty CheckedCheckBoxImageProperty;
        public static readonly BindableProperty UncheckedCheckBoxImageProperty;
        public static readonly BindableProperty IndeterminateCheckBoxImageProperty;
        public static readonly BindableProperty CheckBoxColorProperty;
        public static readonly BindableProperty CheckedCheckBoxColorProperty;
        public static readonly BindableProperty DisabledCheckBoxColorProperty;
        public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty;
        public static readonly BindableProperty LabelColorProperty;
        public static readonly BindableProperty DisabledLabelColorProperty;
        public static readonly BindableProperty LabelFontAttributesProperty;
        public static readonly BindableProperty LabelFontFamilyProperty;
        public static readonly BindableProperty LabelFontSizeProperty;
        public static readonly BindableProperty LabelTextDecorationsProperty;
        static CheckEdit() {
            builder = DevExpress.XamarinForms.Core.Internal.BindableRegistrar.New<CheckEdit>();
            // IsChecked defaults to false and binds two-way by default, so a binding writes
            // toggles back to its source without setting Mode. Its change callback raises
            // CheckedChanged.
            IsCheckedProperty = builder.Create(owner => owner.IsChecked).WithDefaultValue(false).WithDefaultBinding(BindingMode.TwoWay).WhenChanged(e => e.OnCheckedPropertyChagned()).AsProperty();
            LabelProperty = builder.Create(owner => owner.Label).AsProperty();
            AllowIndeterminateInputProperty = builder.Create(owner => owner.AllowIndeterminateInput).AsProperty();
            CheckBoxPositionProperty = builder.Create(owner => owner.CheckBoxPosition).WithDefaultValue(CheckBoxPosition.Start).AsProperty();
            CheckBoxAlignmentProperty = builder.Create(owner => owner.CheckBoxAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
            LabelHorizontalAlignmentProperty = builder.Create(owner => owner.LabelHorizontalAlignment).WithDefaultValue(TextAlignment.Start).AsProperty();
            LabelVerticalAlignmentProperty = builder.Create(owner => owner.LabelVerticalAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
            CheckBoxIndentProperty = builder.Create(owner => owner.CheckBoxIndent).AsProperty();
            // Each image property passes its own handler to OnIconChanged, so the icon type
            // reported through IconPropertyChanged matches the property that holds the source.
            CheckedCheckBoxImageProperty = builder.Create(owner => owner.CheckedCheckBoxImage).WithDefaultValue(null).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnCheckedIconPropertyChanged)).AsProperty();
            UncheckedCheckBoxImageProperty = builder.Create(owner => owner.UncheckedCheckBoxImage).WithDefaultValue(null).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnUncheckedIconPropertyChanged)).AsProperty();
            IndeterminateCheckBoxImageProperty = builder.Create(owner => owner.IndeterminateCheckBoxImage).WithDefaultValue(null).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnIndeterminateIconPropertyChanged)).AsProperty();
            CheckBoxColorProperty = builder.Create(owner => owner.CheckBoxColor).AsProperty();
            CheckedCheckBoxColorProperty = builder.Create(owner => owner.CheckedCheckBoxColor).AsProperty();
            DisabledCheckBoxColorProperty = builder.Create(owner => owner.DisabledCheckBoxColor).AsProperty();
            DisabledCheckedCheckBoxColorProperty = builder.Create(owner => owner.DisabledCheckedCheckBoxColor).AsProperty();
            LabelColorProperty = builder.Create(owner => owner.LabelColor).AsProperty();
            DisabledLabelColorProperty = builder.Create(owner => owner.DisabledLabelColor).AsProperty();
            LabelFontAttributesProperty = builder.Create(owner => owner.LabelFontAttributes).AsProperty();
            LabelFontFamilyProperty = builder.Create(owner => owner.LabelFontFamily).AsProperty();
            LabelFontSizeProperty = builder.Create(owner => owner.LabelFontSize).AsProperty();
            LabelTextDecorationsProperty = builder.Create(owner => owner.LabelTextDecorations).AsProperty();
            // ThemeLoader is called here, once for the type, and again in every instance
            // constructor.
            ThemeLoader<StylesCore>.Instance.LoadTheme();
        }
        public CheckEdit() {
            // DefaultThemeStyle is built around this view and has no setter, so it stays the same
            // for the view's lifetime.
            DefaultThemeStyle = new CheckEditStyle(this);
            ThemeLoader<StylesCore>.Instance.LoadTheme();        
        }
        /// <summary>
        /// Nullable, so null is a third state besides true and false; the registered default is
        /// false.
        /// </summary>
        public bool? IsChecked {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        public string Label {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        public bool AllowIndeterminateInput {
            get { return (bool)GetValue(AllowIndeterminateInputProperty); }
            set { SetValue(AllowIndeterminateInputProperty, value); }
        }
        public CheckBoxPosition CheckBoxPosition {
            get { return (CheckBoxPosition)GetValue(CheckBoxPositionProperty); }
            set { SetValue(CheckBoxPositionProperty, value); }
        }
        public TextAlignment CheckBoxAlignment {
            get { return (TextAlignment)GetValue(CheckBoxAlignmentProperty); }
            set { SetValue(CheckBoxAlignmentProperty, value); }
        }
        public TextAlignment LabelHorizontalAlignment {
            get { return (TextAlignment)GetValue(LabelHorizontalAlignmentProperty); }
            set { SetValue(LabelHorizontalAlignmentProperty, value); }
        }
        public TextAlignment LabelVerticalAlignment {
            get { return (TextAlignment)GetValue(LabelVerticalAlignmentProperty); }
            set { SetValue(LabelVerticalAlignmentProperty, value); }
        }
        public double CheckBoxIndent {
            get { return (double)GetValue(CheckBoxIndentProperty); }
            set { SetValue(CheckBoxIndentProperty, value); }
        }
        public ImageSource CheckedCheckBoxImage {
            get { return (ImageSource)GetValue(CheckedCheckBoxImageProperty); }
            set { SetValue(CheckedCheckBoxImageProperty, value); }
        }
        public ImageSource UncheckedCheckBoxImage {
            get { return (ImageSource)GetValue(UncheckedCheckBoxImageProperty); }
            set { SetValue(UncheckedCheckBoxImageProperty, value); }
        }
        public ImageSource IndeterminateCheckBoxImage {
            get { return (ImageSource)GetValue(IndeterminateCheckBoxImageProperty); }
            set { SetValue(IndeterminateCheckBoxImageProperty, value); }
        }
        public Color CheckBoxColor {
            get { return (Color)GetValue(CheckBoxColorProperty); }
            set { SetValue(CheckBoxColorProperty, value); }
        }
        public Color CheckedCheckBoxColor {
            get { return (Color)GetValue(CheckedCheckBoxColorProperty); }
            set { SetValue(CheckedCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckBoxColorProperty); }
            set { SetValue(DisabledCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckedCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckedCheckBoxColorProperty); }
            set { SetValue(DisabledCheckedCheckBoxColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        public FontAttributes LabelFontAttributes {
            get { return (FontAttributes)GetValue(LabelFontAttributesProperty); }
            set { SetValue(LabelFontAttributesProperty, value); }
        }
        public string LabelFontFamily {
            get { return (string)GetValue(LabelFontFamilyProperty); }
            set { SetValue(LabelFontFamilyProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML set this from a number or from a named size such as "Large".
        /// </summary>
        [TypeConverterAttribute(typeof(FontSizeConverter))]
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }
        public TextDecorations LabelTextDecorations {
            get { return (TextDecorations)GetValue(LabelTextDecorationsProperty); }
            set { SetValue(LabelTextDecorationsProperty, value); }
        }
        /// <summary>
        /// Raised with EventArgs.Empty after every change of IsChecked, including changes to or
        /// from null.
        /// </summary>
        public event EventHandler CheckedChanged;
        /// <summary>
        /// Reports changes inside an assigned image source. Replacing the source itself goes
        /// through the bindable property's own change notification instead.
        /// </summary>
        internal event EventHandler<CheckEditIconPropertyChangedEventArgs> IconPropertyChanged;
        internal CheckEditStyle DefaultThemeStyle { get; }
        /// <summary>
        /// Copies the new binding context onto each assigned image source, so bindings declared on
        /// those sources resolve against the view's data. Null sources are skipped.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(CheckedCheckBoxImage);
            SetInheritedContext(UncheckedCheckBoxImage);
            SetInheritedContext(IndeterminateCheckBoxImage);
        }
        /// <summary>
        /// Detaching from the old source stops a replaced image from still reporting into this
        /// view. Removal works even though a new delegate is created for each call, because
        /// delegates compare equal by target and method. The new source gets the current binding
        /// context right away instead of waiting for the next context change.
        /// </summary>
        protected void OnIconChanged(ImageSource oldSource, ImageSource newSource, System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler) {
            if(oldSource != null)
                oldSource.PropertyChanged -= propertyChangedHandler;
            if(newSource != null) {
                newSource.PropertyChanged += propertyChangedHandler;
                SetInheritedContext(newSource);
            }
        }
        /// <summary>
        /// SetInheritedBindingContext gives the object an inherited context, and a context set
        /// directly on that object takes precedence over it.
        /// </summary>
        protected void SetInheritedContext(BindableObject bindableObject) {
            if (bindableObject != null)
                BindableObject.SetInheritedBindingContext(bindableObject, BindingContext);
        }
        /// <summary>
        /// Forwards the name of the property that changed on a source, together with the slot it
        /// came from. For example, a change on the checked image arrives with
        /// CheckEditIconType.Checked and that property's name.
        /// </summary>
        internal void RaiseIconSourcePropertyChanged(CheckEditIconType iconType, string propertyName) {
            IconPropertyChanged?.Invoke(this, new CheckEditIconPropertyChangedEventArgs(iconType, propertyName));
        }
        /// <summary>
        /// These handlers are instance methods, so one source assigned to two CheckEdit views
        /// reports to each view separately.
        /// </summary>
        void OnCheckedIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RaiseIconSourcePropertyChanged(CheckEditIconType.Checked, e.PropertyName);
        }
        void RaiseCheckedChanged() {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        void OnUncheckedIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RaiseIconSourcePropertyChanged(CheckEditIconType.Unchecked, e.PropertyName);
        }
        void OnIndeterminateIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            RaiseIconSourcePropertyChanged(CheckEditIconType.Indeterminate, e.PropertyName);
        }
        /// <summary>
        /// Called by the IsChecked change callback registered in the static constructor.
        /// </summary>
        void OnCheckedPropertyChagned() {
            RaiseCheckedChanged();
        }
    }
    /// <summary>
    /// Event data for IconPropertyChanged: which of the three image slots was affected and the name
    /// of the property that changed on its source.
    /// </summary>
    internal class CheckEditIconPropertyChangedEventArgs : EventArgs {
        public CheckEditIconType IconType { get; }
        public string PropertyName { get; }
        public CheckEditIconPropertyChangedEventArgs(CheckEditIconType iconType, string propertyName) {
            IconType = iconType;
            PropertyName = propertyName;
        }
    }
}
