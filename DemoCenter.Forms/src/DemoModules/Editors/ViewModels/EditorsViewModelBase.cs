/*
 * Provides the view-model state shared by the editor demos: the box and corner modes, four corner
 * radii, an accent colour, help text and an error flag. Derived view models customise it by
 * overriding HelpText, ErrorText, ResetToDefault and CanSetBottomCorners. Each setter goes through
 * SetProperty and also raises change notifications for the computed properties that read it. For
 * example, SelectedBoxMode refreshes CornerRadius, ShowHelpText refreshes ActualHelpText and
 * ActualHasError refreshes ActualErrorText, so bindings to those computed values stay current. The
 * constructor calls ResetToDefault, so every instance starts from the same defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DemoCenter.Forms.ViewModels;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Editors.ViewModels {
    /// <summary>
    /// Pairs a caption with a colour so that a picker can list colours by name; the accent and
    /// button colour pickers choose items from the Colors list.
    /// </summary>
    public class NamedColor {
        public NamedColor(string name, Color color) {
            Name = name;
            Color = color;
        }
        public string Name { get; }
        public Color Color { get; }
    }

    /// <summary>
    /// An option of a settings combo box: its caption and the value it stands for.
    /// </summary>
    public class NamedValue<T> {
        public NamedValue(string name, T value) {
            Name = name;
            Value = value;
        }
        public string Name { get; }
        public T Value { get; }
    }

    /// <summary>
    /// The settings every editor demo shows: box and corner mode, corner radii, accent colour,
    /// help text and error. ResetToDefaultCommand puts them all back.
    /// </summary>
    public class EditorsViewModelBase : NotificationObject {
        /// <summary>
        /// Applied to all four corners by ResetToDefault.
        /// </summary>
        const double DefaultCornerRadius = 4;
        BoxMode selectedBoxMode;
        CornerMode selectedCornerMode;
        double topLeftCornerRadius, topRightCornerRadius, bottomLeftCornerRadius, bottomRightCornerRadius;
        NamedColor selectedAccentColor;
        bool showHelpText, actualHasError;

        /// <summary>
        /// ResetToDefault is virtual and runs here, so an override runs before the derived
        /// constructor's body. The derived field initializers have already run by then, which is
        /// why overrides can index lists such as TimeFormatModes or Alignments.
        /// </summary>
        public EditorsViewModelBase() {
            // Flipping ActualHasError also raises ActualErrorText, so one command shows and hides
            // the error text.
            ToggleErrorCommand = new Command(() => ActualHasError = !ActualHasError);
            ResetToDefaultCommand = new Command(ResetToDefault);
            ResetToDefault();
        }

        /// <summary>
        /// Item lists for the settings pickers; the selected values are kept separately in the
        /// Selected… properties.
        /// </summary>
        public IList<BoxMode> BoxModes { get; } = new[] { BoxMode.Outlined, BoxMode.Filled };
        public IList<CornerMode> CornerModes { get; } = new[] { CornerMode.Round, CornerMode.Cut };
        public IList<NamedColor> Colors { get; } = new[] {
            new NamedColor("Purple", Color.FromHex("#6200EE")),
            new NamedColor("Blue", Color.FromHex("#2188FF")),
            new NamedColor("Green", Color.FromHex("#4CAF50")),
            new NamedColor("Orange", Color.FromHex("#FF9800")),
            new NamedColor("Red", Color.FromHex("#E53935")),
            new NamedColor("Black", Color.Black),
            new NamedColor("White", Color.White)
        };
        public ICommand ToggleErrorCommand { get; }
        public ICommand ResetToDefaultCommand { get; }
        /// <summary>
        /// Overridden by each demo; these strings are only exposed through ActualHelpText and
        /// ActualErrorText.
        /// </summary>
        protected virtual string HelpText { get { return "Help text"; } }
        protected virtual string ErrorText { get { return "Error text"; } }

        public BoxMode SelectedBoxMode {
            get { return selectedBoxMode; }
            set {
                // A new box mode can flip CanSetBottomCorners, and CornerRadius reads it, so both
                // dependants are re-announced, but only when the mode really changed.
                if (SetProperty(ref selectedBoxMode, value)) {
                    RaisePropertyChanged(nameof(CanSetBottomCorners));
                    RaisePropertyChanged(nameof(CornerRadius));
                }
            }
        }
        public CornerMode SelectedCornerMode {
            get { return selectedCornerMode; }
            set { SetProperty(ref selectedCornerMode, value); }
        }
        /// <summary>
        /// A filled box has a bottom line instead of bottom corners.
        /// </summary>
        public virtual bool CanSetBottomCorners { get { return SelectedBoxMode == BoxMode.Outlined; } }
        public double TopLeftCornerRadius {
            get { return topLeftCornerRadius; }
            set { SetCornerRadius(ref topLeftCornerRadius, value); }
        }
        public double TopRightCornerRadius {
            get { return topRightCornerRadius; }
            set { SetCornerRadius(ref topRightCornerRadius, value); }
        }
        public double BottomLeftCornerRadius {
            get { return bottomLeftCornerRadius; }
            set { SetCornerRadius(ref bottomLeftCornerRadius, value); }
        }
        public double BottomRightCornerRadius {
            get { return bottomRightCornerRadius; }
            set { SetCornerRadius(ref bottomRightCornerRadius, value); }
        }
        /// <summary>
        /// With all radii at 4, Outlined gives (4, 4, 4, 4) and Filled gives (4, 4, 0, 0), because
        /// the bottom radii are replaced by 0 whenever CanSetBottomCorners is false.
        /// </summary>
        public CornerRadius CornerRadius {
            get {
                return CanSetBottomCorners
                    ? new CornerRadius(TopLeftCornerRadius, TopRightCornerRadius, BottomLeftCornerRadius, BottomRightCornerRadius)
                    : new CornerRadius(TopLeftCornerRadius, TopRightCornerRadius, 0, 0);
            }
        }
        public NamedColor SelectedAccentColor {
            get { return selectedAccentColor; }
            set { SetProperty(ref selectedAccentColor, value); }
        }
        public bool ShowHelpText {
            get { return showHelpText; }
            set {
                if (SetProperty(ref showHelpText, value))
                    RaisePropertyChanged(nameof(ActualHelpText));
            }
        }
        /// <summary>
        /// Returns null while the help text is hidden, so a binding receives no text instead of an
        /// empty string.
        /// </summary>
        public string ActualHelpText { get { return ShowHelpText ? HelpText : null; } }
        public bool ActualHasError {
            get { return actualHasError; }
            set {
                if (SetProperty(ref actualHasError, value))
                    RaisePropertyChanged(nameof(ActualErrorText));
            }
        }
        /// <summary>
        /// Returns null unless ActualHasError is set; ErrorText is read again on each get.
        /// </summary>
        public string ActualErrorText { get { return ActualHasError ? ErrorText : null; } }

        /// <summary>
        /// Shared by the four corner setters: CornerRadius is rebuilt from all four fields, so a
        /// change to any one must re-announce it. Assigning the current value again raises nothing.
        /// </summary>
        void SetCornerRadius(ref double storage, double value) {
            if (SetProperty(ref storage, value))
                RaisePropertyChanged(nameof(CornerRadius));
        }
        /// <summary>
        /// Overrides call this first and then set their own values. Colors[0] is the first entry,
        /// and ActualHasError is cleared last so each demo starts with no error shown.
        /// </summary>
        protected virtual void ResetToDefault() {
            SelectedBoxMode = BoxMode.Outlined;
            SelectedCornerMode = CornerMode.Round;
            TopLeftCornerRadius = TopRightCornerRadius = BottomLeftCornerRadius = BottomRightCornerRadius = DefaultCornerRadius;
            SelectedAccentColor = Colors[0];
            ShowHelpText = true;
            ActualHasError = false;
        }
    }
}
