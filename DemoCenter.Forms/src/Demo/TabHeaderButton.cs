/*
 * Builds a centered horizontal row of an IconView and a Label and exposes the header's settings as
 * bindable properties. Text, font, icon source and ShowIcon reach the children through bindings to
 * this control. The five color and selection properties instead go through OnStateChanged to
 * UpdateState, which recomputes the label color, the icon tint and the control's own background
 * together. UpdateState also runs at the end of the constructor, since callbacks do not fire for
 * default values.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    // A tab header: text with an optional icon; the selected header takes SelectedColor and SelectedBackgroundColor where they are set.
    public class TabHeaderButton : ContentView {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TabHeaderButton), null);
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(TabHeaderButton), Color.Default, propertyChanged: OnStateChanged);
        public static readonly BindableProperty IconColorProperty =
            BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(TabHeaderButton), Color.Default, propertyChanged: OnStateChanged);
        public static readonly BindableProperty FontFamilyProperty =
            BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(TabHeaderButton), null);
        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(TabHeaderButton), -1d);
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabHeaderButton), false, propertyChanged: OnStateChanged);
        public static readonly BindableProperty SelectedColorProperty =
            BindableProperty.Create(nameof(SelectedColor), typeof(Color), typeof(TabHeaderButton), Color.Default, propertyChanged: OnStateChanged);
        public static readonly BindableProperty SelectedBackgroundColorProperty =
            BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(TabHeaderButton), Color.Default, propertyChanged: OnStateChanged);
        /// <summary>
        /// Defaults to true. It is bound to the icon's IsVisible, so false hides the icon and
        /// leaves the text alone in the row.
        /// </summary>
        public static readonly BindableProperty ShowIconProperty =
            BindableProperty.Create(nameof(ShowIcon), typeof(bool), typeof(TabHeaderButton), true);
        public static readonly BindableProperty IconSourceProperty =
            BindableProperty.Create(nameof(IconSource), typeof(ImageSource), typeof(TabHeaderButton), null);

        /// <summary>
        /// A fixed 24 by 24 size. IconSource supplies the image, and UpdateState sets the
        /// ForegroundColor tint.
        /// </summary>
        readonly IconView icon = new IconView { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Center };
        /// <summary>
        /// Transparent so that the header's BackgroundColor, which UpdateState sets, shows behind
        /// the text.
        /// </summary>
        readonly Label label = new Label { VerticalTextAlignment = TextAlignment.Center, BackgroundColor = Color.Transparent };

        public TabHeaderButton() {
            // Each binding uses this control as its source, so the children follow later changes
            // to these properties with no change handler.
            icon.SetBinding(Image.SourceProperty, new Binding(nameof(IconSource), source: this));
            icon.SetBinding(IsVisibleProperty, new Binding(nameof(ShowIcon), source: this));
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            label.SetBinding(Label.FontFamilyProperty, new Binding(nameof(FontFamily), source: this));
            label.SetBinding(Label.FontSizeProperty, new Binding(nameof(FontSize), source: this));
            // HorizontalOptions.Center keeps the icon and text together in the middle of whatever
            // width the header is given.
            Content = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                Children = { icon, label }
            };
            UpdateState();
        }

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public string FontFamily {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }
        public double FontSize {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }
        public bool IsSelected {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public Color SelectedColor {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }
        public Color SelectedBackgroundColor {
            get { return (Color)GetValue(SelectedBackgroundColorProperty); }
            set { SetValue(SelectedBackgroundColorProperty, value); }
        }
        public bool ShowIcon {
            get { return (bool)GetValue(ShowIconProperty); }
            set { SetValue(ShowIconProperty, value); }
        }
        public ImageSource IconSource {
            get { return (ImageSource)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }

        /// <summary>
        /// The shared callback of the five color and selection properties. It ignores the old and
        /// new values and recomputes the whole state.
        /// </summary>
        static void OnStateChanged(BindableObject bindable, object oldValue, object newValue) {
            ((TabHeaderButton)bindable).UpdateState();
        }

        void UpdateState() {
            // Selected coloring needs both IsSelected and a SelectedColor other than
            // Color.Default. For example, IsSelected true with SelectedColor unset keeps TextColor
            // and IconColor.
            bool selected = IsSelected && SelectedColor != Color.Default;
            label.TextColor = selected ? SelectedColor : TextColor;
            icon.ForegroundColor = selected ? SelectedColor : IconColor;
            // The background depends on IsSelected alone, so SelectedBackgroundColor applies even
            // when SelectedColor is unset. Unselected headers return to Color.Default.
            BackgroundColor = IsSelected ? SelectedBackgroundColor : Color.Default;
        }
    }
}
