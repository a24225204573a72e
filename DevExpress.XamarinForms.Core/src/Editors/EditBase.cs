/*
 * Defines the abstract base for the editor controls: it declares their bindable appearance, text,
 * icon and command properties, and connects platform input to public events and commands. The
 * static constructor registers every bindable property and loads the core theme. Each instance
 * asks its subclass for a default theme style and loads the theme again. Icon image sources are
 * watched for property changes and given the control's binding context. Icon clicks, return and
 * the tap gestures come in through the explicit IEditController members or the internal Raise
 * methods; each raises its event first and then runs the matching command, if there is one.
 */
namespace DevExpress.XamarinForms.Editors {
    using System;
    using Xamarin.Forms;
    using System.ComponentModel;
    using System.Windows.Input;
    using System.ComponentModel.DataAnnotations;
    using DevExpress.XamarinForms.Core;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;
    using DevExpress.XamarinForms.Core.Native;
    using DevExpress.XamarinForms.Core.Internal;
    using DevExpress.XamarinForms.Editors.Themes;
    using DevExpress.XamarinForms.Core.Utils;
    using DevExpress.XamarinForms.Core.Data;
    using DevExpress.XamarinForms.Core.Themes;

    /// <summary>
    /// Subclasses supply a default theme style through CreateDefaultThemeStyle. Consumers of
    /// IEditController call the explicit Send methods and subscribe to its two change events to
    /// follow handler and icon changes.
    /// </summary>
    public abstract class EditBase : Xamarin.Forms.View, IEditController, Xamarin.Forms.IElementController {
        /// <summary>
        /// A typed registrar that builds the bindable properties declared with the fluent
        /// Create/WithDefaultValue/AsProperty chain. The other properties are built through
        /// BindingUtils.Instance.
        /// </summary>
        private static readonly BindableRegistrar<EditBase> registrar;
        /// <summary>
        /// Write key for the read-only DisplayText property. Only code holding this internal key
        /// can set the value, so outside callers can bind to DisplayText but never assign it.
        /// </summary>
        internal static readonly BindablePropertyKey DisplayTextPropertyKey;
        public static readonly BindableProperty DisplayTextProperty;
        public static readonly BindableProperty AllowAnimationProperty;
        public static readonly BindableProperty HasErrorProperty;
        public static readonly BindableProperty IsLabelFloatingProperty;
        public static readonly BindableProperty IsStartIconVisibleProperty;
        public static readonly BindableProperty IsEndIconVisibleProperty;
        public static readonly BindableProperty IsErrorIconVisibleProperty;
        public static readonly BindableProperty ClearIconVisibilityProperty;
        public static readonly BindableProperty ReturnTypeProperty;
        public static readonly BindableProperty LabelTextProperty;
        public static readonly BindableProperty PlaceholderTextProperty;
        public static readonly BindableProperty HelpTextProperty;
        public static readonly BindableProperty ErrorTextProperty;
        public static readonly BindableProperty StartIconProperty;
        public static readonly BindableProperty ErrorIconProperty;
        public static readonly BindableProperty EndIconProperty;
        public static readonly BindableProperty ClearIconProperty;
        public static readonly BindableProperty BoxHeightProperty;
        public static readonly BindableProperty BoxMinHeightProperty;
        public static readonly BindableProperty BoxMinWidthProperty;
        public static readonly BindableProperty BoxPaddingProperty;
        public static readonly BindableProperty IconIndentProperty;
        public static readonly BindableProperty IconSpacingProperty;
        public static readonly BindableProperty BottomTextTopIndentProperty;
        public static readonly BindableProperty IconVerticalAlignmentProperty;
        public static readonly BindableProperty TextHorizontalAlignmentProperty;
        public static readonly BindableProperty ReserveBottomTextLineProperty;
        /// <summary>
        /// Write key for the read-only BoxMargin property. The internal BoxMargin setter uses it,
        /// so only this assembly can change the margin.
        /// </summary>
        internal static readonly BindablePropertyKey BoxMarginPropertyKey;
        public static readonly BindableProperty BoxMarginProperty;
        public static readonly BindableProperty BoxModeProperty;
        public static readonly BindableProperty CornerModeProperty;
        public static readonly BindableProperty TextFontAttributesProperty;
        public static readonly BindableProperty BottomTextFontAttributesProperty;
        public static readonly BindableProperty TextFontSizeProperty;
        public static readonly BindableProperty BottomTextFontSizeProperty;
        public static readonly BindableProperty LabelFontSizeProperty;
        public static readonly BindableProperty TextFontFamilyProperty;
        public static readonly BindableProperty BottomTextFontFamilyProperty;
        public static readonly BindableProperty CornerRadiusProperty;
        public static readonly BindableProperty TextColorProperty;
        public static readonly BindableProperty LabelColorProperty;
        public static readonly BindableProperty PlaceholderColorProperty;
        public static readonly BindableProperty HelpTextColorProperty;
        public static readonly BindableProperty BorderColorProperty;
        public static readonly BindableProperty ErrorColorProperty;
        public static readonly BindableProperty IconColorProperty;
        public static readonly BindableProperty ErrorIconColorProperty;
        public static readonly BindableProperty ClearIconColorProperty;
        public static readonly BindableProperty StartIconColorProperty;
        public static readonly BindableProperty EndIconColorProperty;
        public static readonly BindableProperty FocusedLabelColorProperty;
        public static readonly BindableProperty FocusedBorderColorProperty;
        public static readonly BindableProperty DisabledIconColorProperty;
        public static readonly BindableProperty DisabledBackgroundColorProperty;
        public static readonly BindableProperty DisabledTextColorProperty;
        public static readonly BindableProperty DisabledLabelColorProperty;
        public static readonly BindableProperty DisabledHelpTextColorProperty;
        public static readonly BindableProperty DisabledBorderColorProperty;
        public static readonly BindableProperty BorderThicknessProperty;
        public static readonly BindableProperty FocusedBorderThicknessProperty;
        public static readonly BindableProperty DisabledBorderThicknessProperty;
        public static readonly BindableProperty ReturnCommandProperty;
        public static readonly BindableProperty ReturnCommandParameterProperty;
        public static readonly BindableProperty StartIconCommandProperty;
        public static readonly BindableProperty StartIconCommandParameterProperty;
        public static readonly BindableProperty EndIconCommandProperty;
        public static readonly BindableProperty EndIconCommandParameterProperty;
        public static readonly BindableProperty ErrorIconCommandProperty;
        public static readonly BindableProperty ErrorIconCommandParameterProperty;
        public static readonly BindableProperty ClearIconCommandProperty;
        public static readonly BindableProperty ClearIconCommandParameterProperty;
        /// <summary>
        /// Raised with the icon type whenever a click handler is added to or removed from any of
        /// the four icon events. Exposed only through IEditController.IconClickedHandlerChanged.
        /// </summary>
        EventHandler<IconClickedEventArgs> iconsClickedHandlerChanged;
        /// <summary>
        /// Forwards PropertyChanged notifications from the four icon ImageSources, tagged with the
        /// icon type. Exposed only through IEditController.IconPropertyChanged.
        /// </summary>
        EventHandler<IconPropertyChangedArgs> iconPropertyChanged;
        /// <summary>
        /// Backing delegates for the icon click events. They are kept as fields so the custom
        /// add/remove accessors can raise iconsClickedHandlerChanged and the Has*IconClickedHandler
        /// checks can test them for null.
        /// </summary>
        EventHandler startIconClicked;
        EventHandler endIconClicked;
        EventHandler errorIconClicked;
        /// <summary>
        /// The clear icon uses HandledEventHandler so a subscriber can set Handled.
        /// SendClearIconClicked returns that flag to the caller.
        /// </summary>
        HandledEventHandler clearIconClicked;
        /// <summary>
        /// Runs once per closed type before the first EditBase is used. It creates every static
        /// property descriptor in declaration order, because each readonly field must be assigned
        /// here before any instance can call GetValue or SetValue on it.
        /// </summary>
        static EditBase() {
            registrar = BindableRegistrar.New<EditBase>();
            // DisplayText starts as null. It is read-only and gets its value through
            // DisplayTextPropertyKey.
            DisplayTextPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly((EditBase t) => t.DisplayText, default(string), BindingMode.OneWay);
            // The public descriptor is taken from the key, so binding and GetValue go through the
            // same property that the key writes.
            DisplayTextProperty = DisplayTextPropertyKey.BindableProperty;
            // Most boolean switches default to true, meaning on: animation, the floating label and
            // the visibility of the start, end and error icons. HasError and ReserveBottomTextLine
            // default to false.
            AllowAnimationProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.AllowAnimation, defaultValue: true, defaultBindingMode: BindingMode.OneWay);
            HasErrorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.HasError, defaultValue: false, defaultBindingMode: BindingMode.OneWay);
            IsLabelFloatingProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsLabelFloating, defaultValue: true, defaultBindingMode: BindingMode.OneWay);
            IsStartIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsStartIconVisible, defaultValue: true, defaultBindingMode: BindingMode.OneWay);
            IsEndIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsEndIconVisible, defaultValue: true, defaultBindingMode: BindingMode.OneWay);
            IsErrorIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsErrorIconVisible, defaultValue: true, defaultBindingMode: BindingMode.OneWay);
            // Clear icon visibility is a three-way enum rather than a bool and starts at Auto.
            ClearIconVisibilityProperty = BindingUtils.Instance.CreateBindableProperty((TextEditBase t) => t.ClearIconVisibility, defaultValue: IconVisibility.Auto, defaultBindingMode: BindingMode.OneWay);
            // The return key type defaults to Done.
            ReturnTypeProperty = registrar.Create((EditBase it) => it.ReturnType).WithDefaultValue(ReturnType.Done).AsProperty();
            LabelTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.LabelText, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            PlaceholderTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.PlaceholderText, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            HelpTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.HelpText, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            ErrorTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ErrorText, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            // Each icon property registers a change callback. The callback moves the
            // PropertyChanged subscription from the old ImageSource to the new one, so only the
            // image currently assigned reports changes through iconPropertyChanged.
            StartIconProperty = registrar.Create((EditBase t) => t.StartIcon).WithDefaultValue(null).WhenChanged(delegate (EditBase e, ImageSource o, ImageSource n) {
                e.OnIconChanged(o, n, e.OnStartIconPropertyChanged);
            }).AsProperty();
            ErrorIconProperty = registrar.Create((EditBase t) => t.ErrorIcon).WithDefaultValue(null).WhenChanged(delegate (EditBase e, ImageSource o, ImageSource n) {
                e.OnIconChanged(o, n, e.OnErrorIconPropertyChanged);
            }).AsProperty();
            EndIconProperty = registrar.Create((EditBase t) => t.EndIcon).WithDefaultValue(null).WhenChanged(delegate (EditBase e, ImageSource o, ImageSource n) {
                e.OnIconChanged(o, n, e.OnEndIconPropertyChanged);
            }).AsProperty();
            ClearIconProperty = registrar.Create((EditBase t) => t.ClearIcon).WithDefaultValue(null).WhenChanged(delegate (EditBase e, ImageSource o, ImageSource n) {
                e.OnIconChanged(o, n, e.OnClearIconPropertyChanged);
            }).AsProperty();
            // Box sizes default to -1 and BoxPadding to a NaN thickness. These are values no real
            // measurement takes, so they stay apart from any size a user sets, including 0.
            BoxHeightProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxHeight, defaultValue: -1d, defaultBindingMode: BindingMode.OneWay);
            BoxMinHeightProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxMinHeight, defaultValue: -1d, defaultBindingMode: BindingMode.OneWay);
            BoxMinWidthProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxMinWidth, defaultValue: -1d, defaultBindingMode: BindingMode.OneWay);
            BoxPaddingProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxPadding, defaultValue: new Thickness(double.NaN), defaultBindingMode: BindingMode.OneWay);
            // Icon indent, icon spacing and the bottom text indent start at 0. The font sizes
            // further down also start at 0.
            IconIndentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IconIndent, defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);
            IconSpacingProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IconSpacing, defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);
            BottomTextTopIndentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextTopIndent, defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);
            IconVerticalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IconVerticalAlignment, defaultValue: LayoutAlignment.Center, defaultBindingMode: BindingMode.OneWay);
            // TextHorizontalAlignment is nullable and starts as null, so "not set" stays distinct
            // from each TextAlignment value.
            TextHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextHorizontalAlignment, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            ReserveBottomTextLineProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ReserveBottomTextLine, defaultValue: false, defaultBindingMode: BindingMode.OneWay);
            // BoxMargin starts as default(Thickness), which is zero on all four sides, and is
            // read-only to outside code.
            BoxMarginPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly((EditBase t) => t.BoxMargin, default(Thickness), BindingMode.OneWay);
            BoxMarginProperty = BoxMarginPropertyKey.BindableProperty;
            // The box defaults to Outlined with Round corners. CornerRadius below starts at
            // default(CornerRadius), which is zero on every corner.
            BoxModeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxMode, defaultValue: BoxMode.Outlined, defaultBindingMode: BindingMode.OneWay);
            CornerModeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.CornerMode, defaultValue: CornerMode.Round, defaultBindingMode: BindingMode.OneWay);
            TextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextFontAttributes, defaultValue: FontAttributes.None, defaultBindingMode: BindingMode.OneWay);
            BottomTextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextFontAttributes, defaultValue: FontAttributes.None, defaultBindingMode: BindingMode.OneWay);
            TextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextFontSize, defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);
            BottomTextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextFontSize, defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);
            LabelFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.LabelFontSize, defaultValue: 0d, defaultBindingMode: BindingMode.OneWay);
            TextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextFontFamily, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            BottomTextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextFontFamily, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            CornerRadiusProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.CornerRadius, default(CornerRadius), BindingMode.OneWay);
            // Every color property starts from the same default, a Color built from double.NaN.
            // The getters return that value until a binding, style or setter supplies another
            // color.
            TextColorProperty = registrar.Create((EditBase t) => t.TextColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            LabelColorProperty = registrar.Create((EditBase t) => t.LabelColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            PlaceholderColorProperty = registrar.Create((EditBase t) => t.PlaceholderColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            HelpTextColorProperty = registrar.Create((EditBase t) => t.HelpTextColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            BorderColorProperty = registrar.Create((EditBase t) => t.BorderColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            ErrorColorProperty = registrar.Create((EditBase t) => t.ErrorColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            IconColorProperty = registrar.Create((EditBase t) => t.IconColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            ErrorIconColorProperty = registrar.Create((EditBase t) => t.ErrorIconColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            ClearIconColorProperty = registrar.Create((EditBase t) => t.ClearIconColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            StartIconColorProperty = registrar.Create((EditBase t) => t.StartIconColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            EndIconColorProperty = registrar.Create((EditBase t) => t.EndIconColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            FocusedLabelColorProperty = registrar.Create((EditBase t) => t.FocusedLabelColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            FocusedBorderColorProperty = registrar.Create((EditBase t) => t.FocusedBorderColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            DisabledIconColorProperty = registrar.Create((EditBase t) => t.DisabledIconColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            DisabledBackgroundColorProperty = registrar.Create((EditBase t) => t.DisabledBackgroundColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            DisabledTextColorProperty = registrar.Create((EditBase t) => t.DisabledTextColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            DisabledLabelColorProperty = registrar.Create((EditBase t) => t.DisabledLabelColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            DisabledHelpTextColorProperty = registrar.Create((EditBase t) => t.DisabledHelpTextColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            DisabledBorderColorProperty = registrar.Create((EditBase t) => t.DisabledBorderColor).WithDefaultValue(new Color(double.NaN)).AsProperty();
            // Border thickness defaults to 1 in the normal state and 2 when focused or disabled.
            BorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BorderThickness, defaultValue: 1d, defaultBindingMode: BindingMode.OneWay);
            FocusedBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.FocusedBorderThickness, defaultValue: 2d, defaultBindingMode: BindingMode.OneWay);
            DisabledBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledBorderThickness, defaultValue: 2d, defaultBindingMode: BindingMode.OneWay);
            // All command and command-parameter properties start as null. ExecuteCommand skips a
            // null command, so nothing runs until one is bound.
            ReturnCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ReturnCommand, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            ReturnCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ReturnCommandParameter, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            StartIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.StartIconCommand, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            StartIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.StartIconCommandParameter, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            EndIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.EndIconCommand, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            EndIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.EndIconCommandParameter, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            ErrorIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ErrorIconCommand, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            ErrorIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ErrorIconCommandParameter, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            ClearIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ClearIconCommand, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            ClearIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ClearIconCommandParameter, defaultValue: null, defaultBindingMode: BindingMode.OneWay);
            // Loads the StylesCore theme once type initialization is done. The instance
            // constructor calls LoadTheme again.
            ThemeLoader<StylesCore>.Instance.LoadTheme();
        }
        /// <summary>
        /// Each concrete editor returns its own default style. It is called from the EditBase
        /// constructor, before the subclass constructor body runs, so an override must not depend
        /// on fields that the subclass constructor sets.
        /// </summary>
        protected abstract EditBaseStyle CreateDefaultThemeStyle();
        /// <summary>
        /// Stores the subclass style in the get-only DefaultThemeStyle first, so the style exists
        /// before anything reads it after construction. Then it loads the core theme.
        /// </summary>
        protected EditBase() {
            DefaultThemeStyle = CreateDefaultThemeStyle();
            ThemeLoader<StylesCore>.Instance.LoadTheme();
        }
        /// <summary>
        /// The CLR properties below are thin wrappers. Each getter casts GetValue of its descriptor
        /// to the declared type and each setter calls SetValue, so the stored values, defaults and
        /// bindings all live in the bindable property system.
        /// </summary>
        public bool AllowAnimation {
            get { return (bool)GetValue(AllowAnimationProperty); }
            set { SetValue(AllowAnimationProperty, value); }
        }
        /// <summary>
        /// A plain bindable flag that starts false. Nothing here sets it, so it changes only
        /// through a setter, binding or style.
        /// </summary>
        public bool HasError {
            get { return (bool)GetValue(HasErrorProperty); }
            set { SetValue(HasErrorProperty, value); }
        }
        public bool IsLabelFloating {
            get { return (bool)GetValue(IsLabelFloatingProperty); }
            set { SetValue(IsLabelFloatingProperty, value); }
        }
        public bool IsStartIconVisible {
            get { return (bool)GetValue(IsStartIconVisibleProperty); }
            set { SetValue(IsStartIconVisibleProperty, value); }
        }
        public bool IsEndIconVisible {
            get { return (bool)GetValue(IsEndIconVisibleProperty); }
            set { SetValue(IsEndIconVisibleProperty, value); }
        }
        public bool IsErrorIconVisible {
            get { return (bool)GetValue(IsErrorIconVisibleProperty); }
            set { SetValue(IsErrorIconVisibleProperty, value); }
        }
        /// <summary>
        /// Read through ClearIconVisibilityProperty, which starts at IconVisibility.Auto.
        /// </summary>
        public IconVisibility ClearIconVisibility {
            get { return (IconVisibility)GetValue(ClearIconVisibilityProperty); }
            set { SetValue(ClearIconVisibilityProperty, value); }
        }
        public ReturnType ReturnType {
            get { return (ReturnType)GetValue(ReturnTypeProperty); }
            set { SetValue(ReturnTypeProperty, value); }
        }
        /// <summary>
        /// Has only a getter. Its value is written elsewhere through DisplayTextPropertyKey and
        /// stays null until then.
        /// </summary>
        public string DisplayText {
            get { return (string)GetValue(DisplayTextProperty); }
        }
        public string LabelText {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }
        public string PlaceholderText {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }
        public string HelpText {
            get { return (string)GetValue(HelpTextProperty); }
            set { SetValue(HelpTextProperty, value); }
        }
        public string ErrorText {
            get { return (string)GetValue(ErrorTextProperty); }
            set { SetValue(ErrorTextProperty, value); }
        }
        /// <summary>
        /// Assigning an icon goes through the StartIconProperty change callback. The old image
        /// stops reporting changes, and the new one starts reporting them and gets the current
        /// BindingContext.
        /// </summary>
        public ImageSource StartIcon {
            get { return (ImageSource)GetValue(StartIconProperty); }
            set { SetValue(StartIconProperty, value); }
        }
        public ImageSource EndIcon {
            get { return (ImageSource)GetValue(EndIconProperty); }
            set { SetValue(EndIconProperty, value); }
        }
        public ImageSource ErrorIcon {
            get { return (ImageSource)GetValue(ErrorIconProperty); }
            set { SetValue(ErrorIconProperty, value); }
        }
        public ImageSource ClearIcon {
            get { return (ImageSource)GetValue(ClearIconProperty); }
            set { SetValue(ClearIconProperty, value); }
        }
        /// <summary>
        /// BoxMinHeight, BoxMinWidth and BoxHeight default to -1 and accept any double, with no
        /// range check here.
        /// </summary>
        public double BoxMinHeight {
            get { return (double)GetValue(BoxMinHeightProperty); }
            set { SetValue(BoxMinHeightProperty, value); }
        }
        public double BoxMinWidth {
            get { return (double)GetValue(BoxMinWidthProperty); }
            set { SetValue(BoxMinWidthProperty, value); }
        }
        public double BoxHeight {
            get { return (double)GetValue(BoxHeightProperty); }
            set { SetValue(BoxHeightProperty, value); }
        }
        /// <summary>
        /// Starts as a Thickness with NaN on all four sides.
        /// </summary>
        public Thickness BoxPadding {
            get { return (Thickness)GetValue(BoxPaddingProperty); }
            set { SetValue(BoxPaddingProperty, value); }
        }
        /// <summary>
        /// The getter reads through the key's BindableProperty, and the internal setter writes
        /// through the key, which a read-only bindable property requires.
        /// </summary>
        public Thickness BoxMargin {
            get { return (Thickness)GetValue(BoxMarginPropertyKey.BindableProperty); }
            internal set { SetValue(BoxMarginPropertyKey, value); }
        }
        public double IconIndent {
            get { return (double)GetValue(IconIndentProperty); }
            set { SetValue(IconIndentProperty, value); }
        }
        public double IconSpacing {
            get { return (double)GetValue(IconSpacingProperty); }
            set { SetValue(IconSpacingProperty, value); }
        }
        public double BottomTextTopIndent {
            get { return (double)GetValue(BottomTextTopIndentProperty); }
            set { SetValue(BottomTextTopIndentProperty, value); }
        }
        public LayoutAlignment IconVerticalAlignment {
            get { return (LayoutAlignment)GetValue(IconVerticalAlignmentProperty); }
            set { SetValue(IconVerticalAlignmentProperty, value); }
        }
        /// <summary>
        /// Returns null when nothing is set. The nullable cast works because the stored default is
        /// null.
        /// </summary>
        public TextAlignment? TextHorizontalAlignment {
            get { return (TextAlignment?)GetValue(TextHorizontalAlignmentProperty); }
            set { SetValue(TextHorizontalAlignmentProperty, value); }
        }
        public bool ReserveBottomTextLine {
            get { return (bool)GetValue(ReserveBottomTextLineProperty); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }
        public BoxMode BoxMode {
            get { return (BoxMode)GetValue(BoxModeProperty); }
            set { SetValue(BoxModeProperty, value); }
        }
        public CornerMode CornerMode {
            get { return (CornerMode)GetValue(CornerModeProperty); }
            set { SetValue(CornerModeProperty, value); }
        }
        public FontAttributes TextFontAttributes {
            get { return (FontAttributes)GetValue(TextFontAttributesProperty); }
            set { SetValue(TextFontAttributesProperty, value); }
        }
        public FontAttributes BottomTextFontAttributes {
            get { return (FontAttributes)GetValue(BottomTextFontAttributesProperty); }
            set { SetValue(BottomTextFontAttributesProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give the size as a number or as a named font size. The
        /// stored value is always a double and starts at 0.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double TextFontSize {
            get { return (double)GetValue(TextFontSizeProperty); }
            set { SetValue(TextFontSizeProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double BottomTextFontSize {
            get { return (double)GetValue(BottomTextFontSizeProperty); }
            set { SetValue(BottomTextFontSizeProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }
        public string TextFontFamily {
            get { return (string)GetValue(TextFontFamilyProperty); }
            set { SetValue(TextFontFamilyProperty, value); }
        }
        public string BottomTextFontFamily {
            get { return (string)GetValue(BottomTextFontFamilyProperty); }
            set { SetValue(BottomTextFontFamilyProperty, value); }
        }
        public CornerRadius CornerRadius {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        /// <summary>
        /// Color properties for text, label, placeholder, help text, border, error and icons. All
        /// of them share the NaN-built default set in the static constructor.
        /// </summary>
        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color PlaceholderColor {
            get { return (Color)GetValue(PlaceholderColorProperty); }
            set { SetValue(PlaceholderColorProperty, value); }
        }
        public Color HelpTextColor {
            get { return (Color)GetValue(HelpTextColorProperty); }
            set { SetValue(HelpTextColorProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color ErrorColor {
            get { return (Color)GetValue(ErrorColorProperty); }
            set { SetValue(ErrorColorProperty, value); }
        }
        public Color ErrorIconColor {
            get { return (Color)GetValue(ErrorIconColorProperty); }
            set { SetValue(ErrorIconColorProperty, value); }
        }
        public Color ClearIconColor {
            get { return (Color)GetValue(ClearIconColorProperty); }
            set { SetValue(ClearIconColorProperty, value); }
        }
        public Color StartIconColor {
            get { return (Color)GetValue(StartIconColorProperty); }
            set { SetValue(StartIconColorProperty, value); }
        }
        public Color EndIconColor {
            get { return (Color)GetValue(EndIconColorProperty); }
            set { SetValue(EndIconColorProperty, value); }
        }
        /// <summary>
        /// Focused and Disabled variants are separate properties with their own NaN-built defaults,
        /// not derived from the normal-state colors.
        /// </summary>
        public Color FocusedLabelColor {
            get { return (Color)GetValue(FocusedLabelColorProperty); }
            set { SetValue(FocusedLabelColorProperty, value); }
        }
        public Color FocusedBorderColor {
            get { return (Color)GetValue(FocusedBorderColorProperty); }
            set { SetValue(FocusedBorderColorProperty, value); }
        }
        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }
        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        public Color DisabledHelpTextColor {
            get { return (Color)GetValue(DisabledHelpTextColorProperty); }
            set { SetValue(DisabledHelpTextColorProperty, value); }
        }
        public Color DisabledBorderColor {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }
        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }
        /// <summary>
        /// The border thickness for the normal state defaults to 1, while the focused and disabled
        /// thicknesses below default to 2.
        /// </summary>
        public double BorderThickness {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        public double FocusedBorderThickness {
            get { return (double)GetValue(FocusedBorderThicknessProperty); }
            set { SetValue(FocusedBorderThicknessProperty, value); }
        }
        public double DisabledBorderThickness {
            get { return (double)GetValue(DisabledBorderThicknessProperty); }
            set { SetValue(DisabledBorderThicknessProperty, value); }
        }
        /// <summary>
        /// Runs after the Completed event in SendCompleted, with ReturnCommandParameter as its
        /// argument, and only when CanExecute returns true.
        /// </summary>
        public ICommand ReturnCommand {
            get { return (ICommand)GetValue(ReturnCommandProperty); }
            set { SetValue(ReturnCommandProperty, value); }
        }
        public object ReturnCommandParameter {
            get { return GetValue(ReturnCommandParameterProperty); }
            set { SetValue(ReturnCommandParameterProperty, value); }
        }
        /// <summary>
        /// StartIconCommand and the other icon commands count as click handlers in the
        /// Has*IconClickedHandler checks even when no event is subscribed.
        /// </summary>
        public ICommand StartIconCommand {
            get { return (ICommand)GetValue(StartIconCommandProperty); }
            set { SetValue(StartIconCommandProperty, value); }
        }
        public object StartIconCommandParameter {
            get { return GetValue(StartIconCommandParameterProperty); }
            set { SetValue(StartIconCommandParameterProperty, value); }
        }
        public ICommand EndIconCommand {
            get { return (ICommand)GetValue(EndIconCommandProperty); }
            set { SetValue(EndIconCommandProperty, value); }
        }
        public object EndIconCommandParameter {
            get { return GetValue(EndIconCommandParameterProperty); }
            set { SetValue(EndIconCommandParameterProperty, value); }
        }
        public ICommand ErrorIconCommand {
            get { return (ICommand)GetValue(ErrorIconCommandProperty); }
            set { SetValue(ErrorIconCommandProperty, value); }
        }
        public object ErrorIconCommandParameter {
            get { return GetValue(ErrorIconCommandParameterProperty); }
            set { SetValue(ErrorIconCommandParameterProperty, value); }
        }
        public ICommand ClearIconCommand {
            get { return (ICommand)GetValue(ClearIconCommandProperty); }
            set { SetValue(ClearIconCommandProperty, value); }
        }
        public object ClearIconCommandParameter {
            get { return GetValue(ClearIconCommandParameterProperty); }
            set { SetValue(ClearIconCommandParameterProperty, value); }
        }
        /// <summary>
        /// Set once in the constructor from CreateDefaultThemeStyle and never changed afterwards.
        /// </summary>
        internal EditBaseStyle DefaultThemeStyle { get; }

        /// <summary>
        /// Custom accessors keep the delegate in startIconClicked. After every add and every
        /// remove, including the removal of a handler that was never added, they raise
        /// iconsClickedHandlerChanged for IconType.Start so listeners can re-read
        /// HasStartIconClickedHandler.
        /// </summary>
        public event EventHandler StartIconClicked {
            add {
                startIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Start);
            }
            remove {
                startIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Start);
            }
        }
        /// <summary>
        /// Same pattern as StartIconClicked, reporting IconType.End.
        /// </summary>
        public event EventHandler EndIconClicked {
            add {
                endIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.End);
            }
            remove {
                endIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.End);
            }
        }
        /// <summary>
        /// Same pattern as StartIconClicked, reporting IconType.Error.
        /// </summary>
        public event EventHandler ErrorIconClicked {
            add {
                errorIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Error);
            }
            remove {
                errorIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Error);
            }
        }
        /// <summary>
        /// Same pattern, reporting IconType.Clear. The handler type is HandledEventHandler, so a
        /// subscriber can set Handled, and SendClearIconClicked passes that flag back to the
        /// caller.
        /// </summary>
        public event HandledEventHandler ClearIconClicked {
            add {
                clearIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Clear);
            }
            remove {
                clearIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Clear);
            }
        }
        /// <summary>
        /// Gesture events use HandledEventHandler. The Raise methods below create fresh args for
        /// each call and return whether any subscriber set Handled.
        /// </summary>
        public event HandledEventHandler Tap;
        public event HandledEventHandler DoubleTap;
        public event HandledEventHandler LongPress;
        /// <summary>
        /// Raised by IEditController.SendCompleted just before ReturnCommand runs.
        /// </summary>
        public event EventHandler Completed;
        /// <summary>
        /// Sends the icon type to IconClickedHandlerChanged subscribers. It does nothing when there
        /// are none.
        /// </summary>
        internal void RaiseIconClickedHandledChanged(IconType iconType) {
            if(iconsClickedHandlerChanged != null)
                iconsClickedHandlerChanged(this, new IconClickedEventArgs(iconType));
        }
        /// <summary>
        /// A no-op hook that subclasses may override. The base class never calls it.
        /// </summary>
        internal virtual void FinishEdit() { }
        /// <summary>
        /// Returns false when nobody subscribes, because a new HandledEventArgs starts with Handled
        /// false. With several subscribers, the result is the flag as the last one left it.
        /// </summary>
        internal bool RaiseTap() {
            HandledEventArgs args = new HandledEventArgs();
            Tap?.Invoke(this, args);
            return args.Handled;
        }
        /// <summary>
        /// Same contract as RaiseTap, for DoubleTap.
        /// </summary>
        internal bool RaiseDoubleTap() {
            HandledEventArgs args = new HandledEventArgs();
            DoubleTap?.Invoke(this, args);
            return args.Handled;
        }
        /// <summary>
        /// Same contract as RaiseTap, for LongPress.
        /// </summary>
        internal bool RaiseLongPress() {
            HandledEventArgs args = new HandledEventArgs();
            LongPress?.Invoke(this, args);
            return args.Handled;
        }
        /// <summary>
        /// Wraps an icon property change in IconPropertyChangedArgs. The four
        /// OnXIconPropertyChanged handlers call it with their own icon type.
        /// </summary>
        internal void RaiseIconPropertyChanged(IconType iconType, string propertyName) {
            iconPropertyChanged?.Invoke(this, new IconPropertyChangedArgs(iconType, propertyName));
        }
        /// <summary>
        /// Pushes the new BindingContext to all four icon ImageSources, so bindings declared on
        /// those sources resolve against the same context as the control. Null icons are skipped by
        /// SetInheritedContext.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(StartIcon);
            SetInheritedContext(EndIcon);
            SetInheritedContext(ErrorIcon);
            SetInheritedContext(ClearIcon);
        }
        /// <summary>
        /// Does nothing when bindable is null. Otherwise it gives the object this control's current
        /// BindingContext as an inherited context.
        /// </summary>
        protected void SetInheritedContext(BindableObject bindable) {
            if(bindable != null)
                SetInheritedBindingContext(bindable, BindingContext);
        }
        /// <summary>
        /// Called from the icon property change callbacks. It removes the handler from the old
        /// source before adding it to the new one, so a replaced image never keeps reporting
        /// changes. The new source also gets the current BindingContext, so an icon assigned after
        /// the context was set still binds correctly. A null new source just clears the
        /// subscription.
        /// </summary>
        protected void OnIconChanged(ImageSource oldSource, ImageSource newSource, PropertyChangedEventHandler propertyChangedHandler) {
            if(oldSource != null)
                oldSource.PropertyChanged -= propertyChangedHandler;
            if(newSource != null) {
                newSource.PropertyChanged += propertyChangedHandler;
                SetInheritedContext(newSource);
            }
        }
        /// <summary>
        /// Runs the command only when it is non-null and CanExecute returns true for the same
        /// parameter. Otherwise the call is silently skipped.
        /// </summary>
        protected void ExecuteCommand(ICommand command, object parameter) {
            if(command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
        /// <summary>
        /// These four handlers are the delegates passed to OnIconChanged. Each maps an ImageSource
        /// PropertyChanged notification to its IconType and forwards the property name.
        /// </summary>
        void OnStartIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Start, e.PropertyName);
        }
        void OnEndIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.End, e.PropertyName);
        }
        void OnErrorIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Error, e.PropertyName);
        }
        void OnClearIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Clear, e.PropertyName);
        }

        #region IEditController
        /// <summary>
        /// An icon counts as clickable when its event has a subscriber or its command is non-null.
        /// For example, binding only EndIconCommand makes HasEndIconClickedHandler true with no
        /// event subscribed.
        /// </summary>
        bool IEditController.HasEndIconClickedHandler { get { return endIconClicked != null || EndIconCommand != null; } }
        bool IEditController.HasStartIconClickedHandler { get { return startIconClicked != null || StartIconCommand != null; } }
        bool IEditController.HasErrorIconClickedHandler { get { return errorIconClicked != null || ErrorIconCommand != null; } }
        bool IEditController.HasClearIconClickedHandler { get { return clearIconClicked != null || ClearIconCommand != null; } }
        /// <summary>
        /// Explicit interface event backed by iconsClickedHandlerChanged. The icon click event
        /// accessors above raise it.
        /// </summary>
        event EventHandler<IconClickedEventArgs> IEditController.IconClickedHandlerChanged {
            add { iconsClickedHandlerChanged += value; }
            remove { iconsClickedHandlerChanged -= value; }
        }
        /// <summary>
        /// Explicit interface event backed by iconPropertyChanged. It reports property changes
        /// forwarded from the icon ImageSources.
        /// </summary>
        event EventHandler<IconPropertyChangedArgs> IEditController.IconPropertyChanged {
            add { iconPropertyChanged += value; }
            remove { iconPropertyChanged -= value; }
        }
        /// <summary>
        /// Entry point for a start icon click. The event runs first, then StartIconCommand with its
        /// parameter. The command runs even when the event has no subscribers.
        /// </summary>
        void IEditController.SendStartIconClicked() {
            startIconClicked?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(StartIconCommand, StartIconCommandParameter);
        }
        /// <summary>
        /// Same order as the start icon: EndIconClicked first, then EndIconCommand.
        /// </summary>
        void IEditController.SendEndIconClicked() {
            endIconClicked?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(EndIconCommand, EndIconCommandParameter);
        }
        /// <summary>
        /// Same order as the start icon: ErrorIconClicked first, then ErrorIconCommand.
        /// </summary>
        void IEditController.SendErrorIconClicked() {
            errorIconClicked?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(ErrorIconCommand, ErrorIconCommandParameter);
        }
        /// <summary>
        /// Raises ClearIconClicked with fresh HandledEventArgs, then runs ClearIconCommand whatever
        /// Handled is, and returns Handled. The result is false when no subscriber sets it, even if
        /// a command ran.
        /// </summary>
        bool IEditController.SendClearIconClicked() {
            HandledEventArgs args = new HandledEventArgs();
            clearIconClicked?.Invoke(this, args);
            ExecuteCommand(ClearIconCommand, ClearIconCommandParameter);
            return args.Handled;
        }
        /// <summary>
        /// Called when editing completes. It raises Completed, then runs ReturnCommand with
        /// ReturnCommandParameter if CanExecute allows it.
        /// </summary>
        void IEditController.SendCompleted() {
            Completed?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(ReturnCommand, ReturnCommandParameter);
        }
        #endregion
    }
}
