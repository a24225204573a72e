/*
 * Holds the view models for the individual editor demos, each derived from EditorsViewModelBase
 * with its own help and error texts. It also holds a fixed list of twenty employees with lookups
 * over it. AutoCompleteEditViewModel turns typed text into EmployeeSuggestion items whose name and
 * phone carry the match in bold. AutoCompleteEditAsyncViewModel filters the same list by name with
 * a cancellation token. The remaining classes add demo options such as the state list, a character
 * counter, time formats, numeric range and format settings, and button colours and border. Each of
 * these sets its defaults in a ResetToDefault override that calls the base version first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Editors.ViewModels {
    /// <summary>
    /// An immutable contact: a full name plus a phone number stored as display text.
    /// </summary>
    public class Employee {
        public Employee(string fullName, string phone) {
            FullName = fullName;
            Phone = phone;
        }
        public string FullName { get; }
        public string Phone { get; }
        /// <summary>
        /// A shared static array that both autocomplete demos search; it is never changed here.
        /// </summary>
        public static IList<Employee> All { get; } = new[] {
            new Employee("Bruce Cambell", "(417) 166-3268"),
            new Employee("Cindy Haneline", "(636) 555-8821"),
            new Employee("Andrew Carter", "(562) 555-8272"),
            new Employee("Anthony Peterson", "(562) 555-2425"),
            new Employee("Angel Perez", "(417) 555-3765"),
            new Employee("Barbara Lewis", "(314) 555-2281"),
            new Employee("Brad Farkus", "(626) 555-0845"),
            new Employee("Carl Lucas", "(714) 555-8882"),
            new Employee("Denise Sanders", "(562) 555-7633"),
            new Employee("Edward Keller", "(818) 555-1167"),
            new Employee("Greta Sims", "(818) 555-6546"),
            new Employee("Harold Crane", "(714) 555-4621"),
            new Employee("Jane Dixon", "(213) 555-4821"),
            new Employee("John Heart", "(213) 555-9392"),
            new Employee("Julia Stevens", "(626) 555-1213"),
            new Employee("Morgan Kennedy", "(818) 555-8238"),
            new Employee("Robert Reagan", "(714) 555-2668"),
            new Employee("Samantha Bright", "(213) 555-2858"),
            new Employee("Sandra Johnson", "(562) 555-2082"),
            new Employee("Violet Bailey", "(213) 555-8751")
        };
    }

    /// <summary>
    /// An employee found for the typed text, with the matching part of the name and phone in bold.
    /// </summary>
    public class EmployeeSuggestion {
        /// <summary>
        /// The same typed text is searched in both the name and the phone, so either, both or
        /// neither may get a bold part.
        /// </summary>
        public EmployeeSuggestion(Employee employee, string text) {
            FormattedFullName = Highlight(employee.FullName, text);
            FormattedPhone = Highlight(employee.Phone, text);
        }
        public FormattedString FormattedFullName { get; }
        public FormattedString FormattedPhone { get; }
        public ImageSource EmployeeIcon { get; } = "demodrawer_person";

        /// <summary>
        /// Only the first match is marked. For the value "Greta Sims" and the text "sim", the index
        /// is 6, giving the spans "Greta ", bold "Sim" and "s". The bold part is cut from value, so
        /// it keeps the value's own casing.
        /// </summary>
        static FormattedString Highlight(string value, string text) {
            var result = new FormattedString();
            // Null or empty text, or text that isn't found, yields a single plain span holding the
            // whole value.
            int index = string.IsNullOrEmpty(text) ? -1 : value.IndexOf(text, StringComparison.CurrentCultureIgnoreCase);
            if (index < 0) {
                result.Spans.Add(new Span { Text = value });
                return result;
            }
            result.Spans.Add(new Span { Text = value.Substring(0, index) });
            result.Spans.Add(new Span { Text = value.Substring(index, text.Length), FontAttributes = FontAttributes.Bold });
            result.Spans.Add(new Span { Text = value.Substring(index + text.Length) });
            return result;
        }
    }

    public class AutoCompleteEditViewModel : EditorsViewModelBase {
        /// <summary>
        /// These replace the base strings shown by ActualHelpText and ActualErrorText.
        /// </summary>
        protected override string HelpText { get { return "Type a name or a phone number"; } }
        protected override string ErrorText { get { return "Contact not found"; } }

        /// <summary>
        /// Returns null rather than an empty list for null or empty text. Otherwise it makes a new
        /// suggestion for each match in list order; for example, "555" matches 19 of the 20
        /// employees through their phones.
        /// </summary>
        public IList<EmployeeSuggestion> GetSuggestions(string text) {
            if (string.IsNullOrEmpty(text))
                return null;
            return Employee.All
                .Where(e => e.FullName.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0 || e.Phone.Contains(text))
                .Select(e => new EmployeeSuggestion(e, text))
                .ToList();
        }
    }

    /// <summary>
    /// Serves the demo whose suggestions come from a cancellable query instead of an immediate
    /// list.
    /// </summary>
    public class AutoCompleteEditAsyncViewModel : EditorsViewModelBase {
        protected override string HelpText { get { return "Suggestions are loaded after a pause in typing"; } }
        protected override string ErrorText { get { return "Person not found"; } }

        /// <summary>
        /// The people whose name starts with the text, as a slow data service would give them.
        /// </summary>
        public IList<Employee> QueryPeople(string text, CancellationToken cancellationToken) {
            // TakeWhile stops reading the list as soon as cancellation is requested, so a
            // cancelled call returns the matches found so far instead of throwing. A person
            // matches when any word of the name starts with the text; for example, "ca" matches
            // three people. Empty text matches all twenty, and null text makes StartsWith throw.
            return Employee.All
                .TakeWhile(e => !cancellationToken.IsCancellationRequested)
                .Where(e => e.FullName.StartsWith(text, StringComparison.CurrentCultureIgnoreCase)
                    || e.FullName.Split(' ').Any(part => part.StartsWith(text, StringComparison.CurrentCultureIgnoreCase)))
                .ToList();
        }
    }

    /// <summary>
    /// Adds a US state list, the selected state and the filter options to the shared settings.
    /// </summary>
    public class ComboBoxEditViewModel : EditorsViewModelBase {
        string selectedState;
        bool enableFilter;
        FilterMode selectedFilterMode;

        protected override string HelpText { get { return "Choose a state"; } }
        protected override string ErrorText { get { return "The state is required"; } }
        public IList<string> States { get; } = new[] {
            "Alabama", "Alaska", "Arizona", "Arkansas", "California", "Colorado", "Connecticut", "Delaware", "Florida", "Georgia",
            "Hawaii", "Idaho", "Illinois", "Indiana", "Iowa", "Kansas", "Kentucky", "Louisiana", "Maine", "Maryland",
            "Massachusetts", "Michigan", "Minnesota", "Mississippi", "Missouri", "Montana", "Nebraska", "Nevada", "New Hampshire", "New Jersey",
            "New Mexico", "New York", "North Carolina", "North Dakota", "Ohio", "Oklahoma", "Oregon", "Pennsylvania", "Rhode Island", "South Carolina",
            "South Dakota", "Tennessee", "Texas", "Utah", "Vermont", "Virginia", "Washington", "West Virginia", "Wisconsin", "Wyoming"
        };
        /// <summary>
        /// The filter modes offered in the settings, with StartsWith as the reset default.
        /// </summary>
        public IList<FilterMode> FilterModes { get; } = new[] { FilterMode.StartsWith, FilterMode.Contains };
        public string SelectedState {
            get { return selectedState; }
            set { SetProperty(ref selectedState, value); }
        }
        public bool EnableFilter {
            get { return enableFilter; }
            set { SetProperty(ref enableFilter, value); }
        }
        public FilterMode SelectedFilterMode {
            get { return selectedFilterMode; }
            set { SetProperty(ref selectedFilterMode, value); }
        }
        /// <summary>
        /// Clears the selected state so the demo starts with nothing chosen and with filtering on.
        /// </summary>
        protected override void ResetToDefault() {
            base.ResetToDefault();
            SelectedState = null;
            EnableFilter = true;
            SelectedFilterMode = FilterMode.StartsWith;
        }
    }

    /// <summary>
    /// Changes only the help and error texts of the base settings.
    /// </summary>
    public class DateEditViewModel : EditorsViewModelBase {
        protected override string HelpText { get { return "Choose a date"; } }
        protected override string ErrorText { get { return "The date is required"; } }
    }

    public class TextEditViewModel : EditorsViewModelBase {
        /// <summary>
        /// The limit used only while the counter is shown.
        /// </summary>
        const int MaxCharacterCount = 20;
        bool showCharacterCounter;

        public bool ShowCharacterCounter {
            get { return showCharacterCounter; }
            set {
                if (SetProperty(ref showCharacterCounter, value))
                    RaisePropertyChanged(nameof(ActualMaxCharacterCount));
            }
        }
        /// <summary>
        /// Returns 20 while the counter is on and int.MaxValue when it is off, so turning the
        /// counter off in effect lifts the limit; the setter above re-announces this value.
        /// </summary>
        public int ActualMaxCharacterCount { get { return ShowCharacterCounter ? MaxCharacterCount : int.MaxValue; } }
        protected override void ResetToDefault() {
            base.ResetToDefault();
            ShowCharacterCounter = false;
        }
    }

    public class TimeEditViewModel : EditorsViewModelBase {
        NamedValue<TimeFormatMode> selectedTimeFormatMode;

        protected override string HelpText { get { return "Choose a time"; } }
        protected override string ErrorText { get { return "The time is required"; } }
        /// <summary>
        /// Caption-value pairs for the time format picker; the first entry is the reset default.
        /// </summary>
        public IList<NamedValue<TimeFormatMode>> TimeFormatModes { get; } = new[] {
            new NamedValue<TimeFormatMode>("Default", TimeFormatMode.Default),
            new NamedValue<TimeFormatMode>("12-hour", TimeFormatMode.HourFormat12),
            new NamedValue<TimeFormatMode>("24-hour", TimeFormatMode.HourFormat24)
        };
        public NamedValue<TimeFormatMode> SelectedTimeFormatMode {
            get { return selectedTimeFormatMode; }
            set { SetProperty(ref selectedTimeFormatMode, value); }
        }
        protected override void ResetToDefault() {
            base.ResetToDefault();
            // Works from the base constructor because TimeFormatModes is a field initializer and
            // already holds its three items.
            SelectedTimeFormatMode = TimeFormatModes[0];
        }
    }

    /// <summary>
    /// An alignment option for the up/down icons that also carries the text alignment to use with
    /// it.
    /// </summary>
    public class UpDownIconsAlignmentOption : NamedValue<UpDownIconAlignment> {
        public UpDownIconsAlignmentOption(string name, UpDownIconAlignment value, TextAlignment textAlignment) : base(name, value) {
            TextAlignment = textAlignment;
        }
        public TextAlignment TextAlignment { get; }
    }

    public class NumericEditViewModel : EditorsViewModelBase {
        decimal? value;
        decimal minValue, maxValue, stepValue;
        bool allowLooping, selectValueOnFocus, isUpDownIconsVisible;
        UpDownIconsAlignmentOption upDownIconsAlignment;
        NamedValue<string> displayFormat;

        protected override string HelpText { get { return "Enter a number from Min Value to Max Value"; } }
        protected override string ErrorText { get { return "The value is out of range"; } }
        /// <summary>
        /// Each icon position comes with the opposite text alignment: icons at the end put the text
        /// at the start, icons at the start put it at the end, and icons on both sides centre it.
        /// </summary>
        public IList<UpDownIconsAlignmentOption> Alignments { get; } = new[] {
            new UpDownIconsAlignmentOption("End", UpDownIconAlignment.End, TextAlignment.Start),
            new UpDownIconsAlignmentOption("Start", UpDownIconAlignment.Start, TextAlignment.End),
            new UpDownIconsAlignmentOption("Sides", UpDownIconAlignment.Sides, TextAlignment.Center)
        };
        /// <summary>
        /// .NET numeric format strings: "N2" gives two decimals with group separators, "N0" none,
        /// and "C" the current culture's currency. "0'%'" writes a literal percent sign without
        /// scaling, so 50 shows as "50%".
        /// </summary>
        public IList<NamedValue<string>> DisplayFormats { get; } = new[] {
            new NamedValue<string>("Number", "N2"),
            new NamedValue<string>("Integer", "N0"),
            new NamedValue<string>("Currency", "C"),
            new NamedValue<string>("Percent", "0'%'")
        };
        /// <summary>
        /// Nullable, so the editor can hold no number at all; nothing here checks it against
        /// MinValue or MaxValue.
        /// </summary>
        public decimal? Value {
            get { return value; }
            set { SetProperty(ref this.value, value); }
        }
        public decimal MinValue {
            get { return minValue; }
            set { SetProperty(ref minValue, value); }
        }
        public decimal MaxValue {
            get { return maxValue; }
            set { SetProperty(ref maxValue, value); }
        }
        public decimal StepValue {
            get { return stepValue; }
            set { SetProperty(ref stepValue, value); }
        }
        public bool AllowLooping {
            get { return allowLooping; }
            set { SetProperty(ref allowLooping, value); }
        }
        public bool SelectValueOnFocus {
            get { return selectValueOnFocus; }
            set { SetProperty(ref selectValueOnFocus, value); }
        }
        public bool IsUpDownIconsVisible {
            get { return isUpDownIconsVisible; }
            set { SetProperty(ref isUpDownIconsVisible, value); }
        }
        public UpDownIconsAlignmentOption UpDownIconsAlignment {
            get { return upDownIconsAlignment; }
            set { SetProperty(ref upDownIconsAlignment, value); }
        }
        public NamedValue<string> DisplayFormat {
            get { return displayFormat; }
            set { SetProperty(ref displayFormat, value); }
        }
        /// <summary>
        /// Sets the range before the value, and 50 falls inside 0 to 100. The first alignment and
        /// format entries become the defaults.
        /// </summary>
        protected override void ResetToDefault() {
            base.ResetToDefault();
            MinValue = 0;
            MaxValue = 100;
            StepValue = 1;
            Value = 50;
            AllowLooping = false;
            SelectValueOnFocus = true;
            IsUpDownIconsVisible = true;
            UpDownIconsAlignment = Alignments[0];
            DisplayFormat = DisplayFormats[0];
        }
    }

    /// <summary>
    /// Adds text, background, icon and border colours, icon, border and shadow switches, and a
    /// border width to the shared settings.
    /// </summary>
    public class SimpleButtonViewModel : EditorsViewModelBase {
        NamedColor selectedTextColor, selectedBackgroundColor, selectedIconColor, selectedBorderColor;
        bool shouldShowIcon, shouldShowBorder, shouldShowShadow;
        double borderWidth;

        public NamedColor SelectedTextColor {
            get { return selectedTextColor; }
            set { SetProperty(ref selectedTextColor, value); }
        }
        public NamedColor SelectedBackgroundColor {
            get { return selectedBackgroundColor; }
            set { SetProperty(ref selectedBackgroundColor, value); }
        }
        public NamedColor SelectedIconColor {
            get { return selectedIconColor; }
            set { SetProperty(ref selectedIconColor, value); }
        }
        public NamedColor SelectedBorderColor {
            get { return selectedBorderColor; }
            set { SetProperty(ref selectedBorderColor, value); }
        }
        public bool ShouldShowIcon {
            get { return shouldShowIcon; }
            set { SetProperty(ref shouldShowIcon, value); }
        }
        /// <summary>
        /// Hiding the border sets its width to 0; showing it again gives it a visible width.
        /// </summary>
        public bool ShouldShowBorder {
            get { return shouldShowBorder; }
            set {
                // Showing the border keeps any width of at least 1 and raises a 0 width to 1, so 0
                // becomes 1 and 2.5 stays 2.5; hiding it sets the width to 0. This only runs when
                // the flag really changed.
                if (SetProperty(ref shouldShowBorder, value))
                    BorderWidth = value ? Math.Max(BorderWidth, 1) : 0;
            }
        }
        public bool ShouldShowShadow {
            get { return shouldShowShadow; }
            set { SetProperty(ref shouldShowShadow, value); }
        }
        public double BorderWidth {
            get { return borderWidth; }
            set { SetProperty(ref borderWidth, value); }
        }
        /// <summary>
        /// Always true, so CornerRadius uses all four radii whatever the box mode.
        /// </summary>
        public override bool CanSetBottomCorners { get { return true; } }
        /// <summary>
        /// The text and icon colours take the last entry of Colors, the background takes the first
        /// and the border the second.
        /// </summary>
        protected override void ResetToDefault() {
            base.ResetToDefault();
            SelectedTextColor = Colors.Last();
            SelectedBackgroundColor = Colors[0];
            SelectedIconColor = Colors.Last();
            SelectedBorderColor = Colors[1];
            ShouldShowIcon = true;
            ShouldShowBorder = false;
            ShouldShowShadow = false;
        }
    }
}
