/*
 * A bindable button view whose text, icon, content, border, font and per-state colors for normal,
 * pressed and disabled are declared as bindable properties built from one shared
 * BindableRegistrar. Callers of IButtonController drive it through SendPressed, SendReleased and
 * SendClicked; each returns early while the button is disabled, and otherwise updates the
 * read-only IsPressed flag or runs the command before raising the matching event. Every IsPressed
 * change re-evaluates the visual state, choosing "Pressed" while enabled. An assigned Command
 * controls IsEnabled through CanExecute, which is re-queried when the command raises
 * CanExecuteChanged and when CommandParameter changes. Content and Icon receive the button's
 * binding context, and property changes on the current icon are passed on through
 * IconPropertyChanged.
 */
using System;
using System.Windows.Input;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
    [ContentProperty("Content")]
    public class SimpleButton : View, IButtonController
    {
        /// <summary>
        /// Every bindable property of this class is created from this builder; WhenChanged and
        /// WhenChanging attach per-instance callbacks to a property.
        /// </summary>
        static readonly BindableRegistrar<SimpleButton> builder = BindableRegistrar.New<SimpleButton>();
        /// <summary>
        /// Read-only property: the public getter reads IsPressedProperty, while writes need this
        /// key, which only the private setter uses, so bindings and outside code cannot set the
        /// flag.
        /// </summary>
        public static readonly BindablePropertyKey IsPressedPropertyKey = builder.Create(it => it.IsPressed)
            .WithDefaultValue(false)
            .WhenChanged(it => it.OnIsPressedChanged())
           .AsReadOnlyProperty();
        public static readonly BindableProperty IsPressedProperty = IsPressedPropertyKey.BindableProperty;
        public static readonly BindableProperty TextProperty = builder.Create(it => it.Text)
            .WithDefaultValue(default(string))
           .AsProperty();
        public static readonly BindableProperty IconProperty = builder.Create(it => it.Icon)
            .WithDefaultValue(default(ImageSource))
            .WhenChanged((e, o, n) => e.OnIconChanged(o, n))
           .AsProperty();
        public static readonly BindableProperty ContentProperty = builder.Create(it => it.Content)
            .WithDefaultValue(default(View))
            .WhenChanged(it => it.OnContentChanged())
           .AsProperty();
        public static readonly BindableProperty CornerModeProperty = builder.Create(it => it.CornerMode)
            .WithDefaultValue(CornerMode.Round)
           .AsProperty();
        public static readonly BindableProperty PressedBackgroundColorProperty = builder.Create(it => it.PressedBackgroundColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty DisabledBackgroundColorProperty = builder.Create(it => it.DisabledBackgroundColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty TextColorProperty = builder.Create(it => it.TextColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty PressedTextColorProperty = builder.Create(it => it.PressedTextColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = builder.Create(it => it.DisabledTextColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty IconColorProperty = builder.Create(it => it.IconColor)
            .WithDefaultValue(new Color(double.NaN))
           .AsProperty();
        public static readonly BindableProperty PressedIconColorProperty = builder.Create(it => it.PressedIconColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty DisabledIconColorProperty = builder.Create(it => it.DisabledIconColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty BorderColorProperty = builder.Create(it => it.BorderColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty PressedBorderColorProperty = builder.Create(it => it.PressedBorderColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = builder.Create(it => it.DisabledBorderColor)
            .WithDefaultValue(Color.Default)
           .AsProperty();
        public static readonly BindableProperty CornerRadiusProperty = builder.Create(it => it.CornerRadius)
            .WithDefaultValue(default(CornerRadius))
           .AsProperty();
        public static readonly BindableProperty BorderThicknessProperty = builder.Create(it => it.BorderThickness)
            .WithDefaultValue(0d)
           .AsProperty();
        public static readonly BindableProperty PaddingProperty = builder.Create(it => it.Padding)
            .WithDefaultValue(new Thickness(0))
           .AsProperty();
        public static readonly BindableProperty IconVisibleProperty = builder.Create(it => it.IconVisible)
            .WithDefaultValue(true)
           .AsProperty();
        public static readonly BindableProperty IconIndentProperty = builder.Create(it => it.IconIndent)
            .WithDefaultValue(0d)
           .AsProperty();
        public static readonly BindableProperty IconHorizontalPositionProperty = builder.Create(it => it.IconHorizontalPosition)
            .WithDefaultValue(IconHorizontalPosition.Left)
           .AsProperty();
        /// <summary>
        /// WhenChanging unsubscribes from the old command before the new value is stored, and
        /// WhenChanged then subscribes to the new one; without the first step the old command could
        /// still toggle IsEnabled on this button.
        /// </summary>
        public static readonly BindableProperty CommandProperty = builder.Create(it => it.Command)
            .WithDefaultValue(default(ICommand))
            .WhenChanged(it => it.OnCommandChanged())
            .WhenChanging(it => it.OnCommandChanging())
           .AsProperty();
        /// <summary>
        /// A new parameter can change what CanExecute returns, so IsEnabled is recomputed whenever
        /// it changes.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = builder.Create(it => it.CommandParameter)
            .WithDefaultValue(default(object))
            .WhenChanged(it => it.OnCommandCanExecuteChanged(it, EventArgs.Empty))
           .AsProperty();

        public static readonly BindableProperty FontAttributesProperty = builder.Create(it => it.FontAttributes)
            .WithDefaultValue(default(FontAttributes))
           .AsProperty();
        public static readonly BindableProperty FontFamilyProperty = builder.Create(it => it.FontFamily)
            .WithDefaultValue(default(string))
           .AsProperty();
        public static readonly BindableProperty FontSizeProperty = builder.Create(it => it.FontSize)
            .WithDefaultValue(double.MinValue)
           .AsProperty();
        public static readonly BindableProperty ShowShadowProperty = builder.Create(it => it.ShowShadow)
            .WithDefaultValue(false)
           .AsProperty();
        public static readonly BindableProperty UseRippleEffectProperty = builder.Create(it => it.UseRippleEffect)
            .WithDefaultValue(true)
           .AsProperty();

        static SimpleButton()
        {
            ThemeLoader<StylesCore>.Instance.LoadTheme();
        }

        /// <summary>
        /// DefaultThemeStyle is get-only, so this constructor is its only assignment and the style
        /// object stays with this button for its whole lifetime.
        /// </summary>
        public SimpleButton()
        {
            DefaultThemeStyle = new SimpleButtonStyle(this);
            ThemeLoader<StylesCore>.Instance.LoadTheme();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public View Content
        {
            get { return (View)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        public CornerMode CornerMode
        {
            get { return (CornerMode)GetValue(CornerModeProperty); }
            set { SetValue(CornerModeProperty, value); }
        }
        public Color PressedBackgroundColor
        {
            get { return (Color)GetValue(PressedBackgroundColorProperty); }
            set { SetValue(PressedBackgroundColorProperty, value); }
        }
        public Color DisabledBackgroundColor
        {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }
        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color PressedTextColor
        {
            get { return (Color)GetValue(PressedTextColorProperty); }
            set { SetValue(PressedTextColorProperty, value); }
        }
        public Color DisabledTextColor
        {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color PressedBorderColor
        {
            get { return (Color)GetValue(PressedBorderColorProperty); }
            set { SetValue(PressedBorderColorProperty, value); }
        }
        public Color DisabledBorderColor
        {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        public double BorderThickness
        {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        public Thickness Padding
        {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
        public ImageSource Icon
        {
            get { return (ImageSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }
        public Color IconColor
        {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color PressedIconColor
        {
            get { return (Color)GetValue(PressedIconColorProperty); }
            set { SetValue(PressedIconColorProperty, value); }
        }
        public Color DisabledIconColor
        {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }
        public double IconIndent
        {
            get { return (double)GetValue(IconIndentProperty); }
            set { SetValue(IconIndentProperty, value); }
        }
        public IconHorizontalPosition IconHorizontalPosition
        {
            get { return (IconHorizontalPosition)GetValue(IconHorizontalPositionProperty); }
            set { SetValue(IconHorizontalPositionProperty, value); }
        }
        public bool IconVisible
        {
            get { return (bool)GetValue(IconVisibleProperty); }
            set { SetValue(IconVisibleProperty, value); }
        }
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public FontAttributes FontAttributes
        {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }
        public string FontFamily
        {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter lets XAML give the size as a number or as a named size that is
        /// converted to a number.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }
        public bool ShowShadow
        {
            get { return (bool)GetValue(ShowShadowProperty); }
            set { SetValue(ShowShadowProperty, value); }
        }
        public bool UseRippleEffect
        {
            get { return (bool)GetValue(UseRippleEffectProperty); }
            set { SetValue(UseRippleEffectProperty, value); }
        }
        public bool IsPressed
        {
            get { return (bool)GetValue(IsPressedProperty); }
            private set { SetValue(IsPressedPropertyKey, value); }
        }

        internal SimpleButtonStyle DefaultThemeStyle { get; }

        public event EventHandler Pressed;
        public event EventHandler Released;
        public event EventHandler Clicked;
        /// <summary>
        /// Raised when a property of the current Icon source changes; the event carries the icon's
        /// property name, not a button property name.
        /// </summary>
        internal event System.ComponentModel.PropertyChangedEventHandler IconPropertyChanged;

        /// <summary>
        /// Makes the button the parent of newly assigned content; when Content is set to null
        /// nothing is reparented.
        /// </summary>
        protected virtual void OnContentChanged()
        {
            if (Content != null)
                Content.Parent = this;
        }
        /// <summary>
        /// After the base update, the new context is pushed to Content and Icon as an inherited
        /// binding context, so bindings inside them resolve against the button's context;
        /// SetInheritedContext skips whichever of the two is null.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            SetInheritedContext(Content);
            SetInheritedContext(Icon);
        }
        /// <summary>
        /// The pressed state is chosen only when the button is both enabled and pressed; any other
        /// combination falls back to the base visual states.
        /// </summary>
        protected override void ChangeVisualState()
        {
            if (IsEnabled && IsPressed)
                VisualStateManager.GoToState(this, "Pressed");
            else
                base.ChangeVisualState();
        }
        /// <summary>
        /// Moves the PropertyChanged subscription from the old icon to the new one, so only the
        /// current icon's changes are passed on; the new icon also gets the current binding context
        /// at once instead of waiting for the next context change.
        /// </summary>
        protected void OnIconChanged(ImageSource oldSource, ImageSource newSource)
        {
            if (oldSource != null)
                oldSource.PropertyChanged -= OnIconPropertyChanged;
            if (newSource != null)
            {
                newSource.PropertyChanged += OnIconPropertyChanged;
                SetInheritedContext(newSource);
            }
        }
        protected void SetInheritedContext(BindableObject bindableObject)
        {
            if (bindableObject != null)
                BindableObject.SetInheritedBindingContext(bindableObject, BindingContext);
        }
        /// <summary>
        /// Passes the icon's property name on unchanged to IconPropertyChanged listeners.
        /// </summary>
        internal void RaiseIconSourcePropertyChanged(string propertyName)
        {
            IconPropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        void OnIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseIconSourcePropertyChanged(e.PropertyName);
        }
        /// <summary>
        /// Runs on every IsPressed change, including the change back to false, so the visual state
        /// leaves "Pressed" again when the button is released.
        /// </summary>
        void OnIsPressedChanged()
        {
            ChangeVisualState();
        }
        /// <summary>
        /// Clearing the command sets IsEnabled back to true, so a false left by the old command's
        /// CanExecute does not persist. A new command is subscribed to and evaluated immediately,
        /// so IsEnabled matches CanExecute before the command raises any event.
        /// </summary>
        void OnCommandChanged()
        {
            if (Command == null)
            {
                SetValueFromRenderer(IsEnabledProperty, true);
                return;
            }
            Command.CanExecuteChanged += OnCommandCanExecuteChanged;
            OnCommandCanExecuteChanged(null, EventArgs.Empty);
        }
        void OnCommandChanging()
        {
            if (Command != null)
                Command.CanExecuteChanged -= OnCommandCanExecuteChanged;
        }
        /// <summary>
        /// Also called directly with a null sender or with the button itself; the sender is
        /// ignored, and CanExecute is queried with the current parameter. For example, CanExecute
        /// returning false sets IsEnabled to false, and after that every Send method returns early.
        /// </summary>
        void OnCommandCanExecuteChanged(object sender, EventArgs e)
        {
            if (Command != null)
                SetValue(IsEnabledProperty, Command.CanExecute(CommandParameter));
        }
        /// <summary>
        /// A disabled button ignores clicks entirely. When enabled, Execute runs only if CanExecute
        /// is true at click time, but Clicked is raised either way, with or without a command.
        /// </summary>
        void IButtonController.SendClicked()
        {
            if (!IsEnabled)
                return;
            // The ?? false treats a missing command as not executable, so nothing runs but the
            // click still raises Clicked below.
            if (Command?.CanExecute(CommandParameter) ?? false)
                Command?.Execute(CommandParameter);
            RaiseClicked();
        }
        /// <summary>
        /// IsPressed is set before Pressed is raised, so handlers already see true, and the visual
        /// state has switched through OnIsPressedChanged.
        /// </summary>
        void IButtonController.SendPressed()
        {
            if (!IsEnabled)
                return;
            IsPressed = true;
            RaisePressed();
        }
        /// <summary>
        /// IsPressed is cleared before Released is raised, so handlers already see false and the
        /// visual state has left "Pressed".
        /// </summary>
        void IButtonController.SendReleased()
        {
            if (!IsEnabled)
                return;
            IsPressed = false;
            RaiseReleased();
        }
        /// <summary>
        /// The three Raise helpers each invoke their event with the button as sender and empty
        /// arguments, and do nothing when no handler is attached.
        /// </summary>
        void RaiseClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }
        void RaisePressed()
        {
            Pressed?.Invoke(this, EventArgs.Empty);
        }
        void RaiseReleased()
        {
            Released?.Invoke(this, EventArgs.Empty);
        }
    }
}
