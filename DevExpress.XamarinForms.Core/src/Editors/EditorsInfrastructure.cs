/*
 * Contracts and small value types shared by the editors: the controller interface a platform view
 * calls, two event-argument classes, option enums and an empty initializer. The argument classes
 * name which icon is involved and, for property changes, which property. The enums carry no
 * explicit values, so each first member is 0 and is what an unset property of that type holds.
 */
using System;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// What a platform view calls on its editor: icon clicks, completion, and the icon changes it follows.
    /// </summary>
    public interface IEditController {
        bool HasEndIconClickedHandler { get; }
        bool HasStartIconClickedHandler { get; }
        bool HasErrorIconClickedHandler { get; }
        bool HasClearIconClickedHandler { get; }
        event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
        event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;
        void SendStartIconClicked();
        void SendEndIconClicked();
        void SendErrorIconClicked();
        bool SendClearIconClicked();
        void SendCompleted();
    }
    public enum IconType { Start, End, Error, Clear }
    /// <summary>
    /// Both argument classes are immutable: their values are set once in the constructor and
    /// exposed through get-only properties.
    /// </summary>
    public class IconClickedEventArgs : EventArgs {
        public IconClickedEventArgs(IconType iconType) {
            IconType = iconType;
        }
        public IconType IconType { get; }
    }
    public class IconPropertyChangedArgs : EventArgs {
        public IconPropertyChangedArgs(IconType iconType, string propertyName) {
            IconType = iconType;
            PropertyName = propertyName;
        }
        public IconType IconType { get; }
        public string PropertyName { get; }
    }
    public enum IconVisibility { Auto, Always, Never }
    public enum BoxMode { Outlined, Filled }
    public enum CornerMode { Round, Cut }
    public enum IconHorizontalPosition { Left, Right }
    public enum CheckBoxPosition { Start, End }
    public enum CheckEditIconType { Checked, Unchecked, Indeterminate }
    public enum FilterMode { StartsWith, Contains }
    public enum AutofillContentType { None }
    public enum PasswordAutofillContentType { None }
    public enum DateAutofillContentType { None }
    public enum UpDownIconAlignment { End, Start, Sides }
    public enum TimeFormatMode { Default, HourFormat12, HourFormat24 }

    /// <summary>
    /// Init has an empty body, so calling it from app code only creates a reference to this
    /// assembly. Preserve(AllMembers = true) keeps the linker from stripping this class's members.
    /// </summary>
    [Preserve(AllMembers = true)]
    public static class Initializer {
        public static void Init() {
        }
    }
}
