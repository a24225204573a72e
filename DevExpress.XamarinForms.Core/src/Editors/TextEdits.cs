/*
 * Text editors built on one bindable Text. CoerceText first cuts each new Text value to
 * MaxCharacterCount, and OnTextChanged then receives it and by default copies it into the display
 * text; PasswordEdit shows bullets instead. Changing MaxCharacterCount reassigns Text so the new
 * limit applies to the current text. Each concrete editor returns its own EditBaseStyle subclass
 * from CreateDefaultThemeStyle and otherwise only adds stored options.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public abstract class TextEditBase : EditBase {
        /// <summary>
        /// TwoWay by default, so a binding without a mode also writes typed text back to its
        /// source. Coercion runs before the changed callback, so OnTextChanged receives the cut
        /// text.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindingUtils.Instance.CreateBindableProperty((TextEditBase t) => t.Text, null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((TextEditBase)b).OnTextChanged((string)o, (string)n),
            coerceValue: (b, v) => ((TextEditBase)b).CoerceText((string)v));
        /// <summary>
        /// Reassigning Text to itself passes it through CoerceText under the new limit: Text
        /// "abcdef" with MaxCharacterCount set to 3 becomes "abc". Raising the limit later does not
        /// bring back the cut characters.
        /// </summary>
        public static readonly BindableProperty MaxCharacterCountProperty = BindingUtils.Instance.CreateBindableProperty((TextEditBase t) => t.MaxCharacterCount, int.MaxValue,
            propertyChanged: (b, o, n) => ((TextEditBase)b).Text = ((TextEditBase)b).Text);
        public static readonly BindableProperty KeyboardProperty = BindingUtils.Instance.CreateBindableProperty((TextEditBase t) => t.Keyboard, Keyboard.Default);

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public int MaxCharacterCount {
            get { return (int)GetValue(MaxCharacterCountProperty); }
            set { SetValue(MaxCharacterCountProperty, value); }
        }
        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }
        /// <summary>
        /// Null passes through unchanged, and a negative limit disables the cut. With limit 5,
        /// "Hello world" becomes "Hello"; with limit 0, any text becomes empty; the default
        /// int.MaxValue never cuts.
        /// </summary>
        string CoerceText(string text) {
            return text != null && MaxCharacterCount >= 0 && text.Length > MaxCharacterCount ? text.Substring(0, MaxCharacterCount) : text;
        }
        /// <summary>
        /// Writes the read-only display text through DisplayTextPropertyKey. It is separate from
        /// Text, so an editor can show something other than what Text holds.
        /// </summary>
        internal void SetDisplayText(string text) {
            SetValue(DisplayTextPropertyKey, text);
        }
        protected virtual void OnTextChanged(string oldText, string newText) {
            SetDisplayText(newText);
        }
    }

    public class TextEdit : TextEditBase {
        public static readonly BindableProperty AutofillContentTypeProperty = BindingUtils.Instance.CreateBindableProperty((TextEdit t) => t.AutofillContentType, AutofillContentType.None);
        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty((TextEdit t) => t.Prefix, null);
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty((TextEdit t) => t.Suffix, null);
        public static readonly BindableProperty AffixIndentProperty = BindingUtils.Instance.CreateBindableProperty((TextEdit t) => t.AffixIndent, 0d);
        public static readonly BindableProperty MaskProperty = BindingUtils.Instance.CreateBindableProperty((TextEdit t) => t.Mask, null);
        public static readonly BindableProperty DisplayFormatProperty = BindingUtils.Instance.CreateBindableProperty((TextEdit t) => t.DisplayFormat, null);

        public AutofillContentType AutofillContentType {
            get { return (AutofillContentType)GetValue(AutofillContentTypeProperty); }
            set { SetValue(AutofillContentTypeProperty, value); }
        }
        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }
        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }
        public double AffixIndent {
            get { return (double)GetValue(AffixIndentProperty); }
            set { SetValue(AffixIndentProperty, value); }
        }
        public string Mask {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new TextEditStyle(this);
        }
    }

    public class PasswordEdit : TextEditBase {
        public static readonly BindableProperty AutofillContentTypeProperty = BindingUtils.Instance.CreateBindableProperty((PasswordEdit t) => t.AutofillContentType, PasswordAutofillContentType.None);

        public PasswordAutofillContentType AutofillContentType {
            get { return (PasswordAutofillContentType)GetValue(AutofillContentTypeProperty); }
            set { SetValue(AutofillContentTypeProperty, value); }
        }
        protected override void OnTextChanged(string oldText, string newText) {
            // Shows one bullet per UTF-16 char, so "abc" shows as "•••" and a character stored as
            // a surrogate pair shows as two bullets. Null text gives a null display text. The base
            // is not called, so the real text never reaches the display text.
            SetDisplayText(newText == null ? null : new string('•', newText.Length));
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new PasswordEditStyle(this);
        }
    }

    public class MultilineEdit : TextEditBase {
        /// <summary>
        /// MinLineCount starts at 1 and MaxLineCount at int.MaxValue.
        /// </summary>
        public static readonly BindableProperty MinLineCountProperty = BindingUtils.Instance.CreateBindableProperty((MultilineEdit t) => t.MinLineCount, 1);
        public static readonly BindableProperty MaxLineCountProperty = BindingUtils.Instance.CreateBindableProperty((MultilineEdit t) => t.MaxLineCount, int.MaxValue);

        public int MinLineCount {
            get { return (int)GetValue(MinLineCountProperty); }
            set { SetValue(MinLineCountProperty, value); }
        }
        public int MaxLineCount {
            get { return (int)GetValue(MaxLineCountProperty); }
            set { SetValue(MaxLineCountProperty, value); }
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new MultilineEditStyle(this);
        }
    }
}
