/*
 * Holds the fields of an account form with the editors' box mode, and an error flag for each
 * field. Validate checks every field and assigns all six flags before returning, so the form can
 * mark every invalid field at once. It returns true only when no flag is set. Login, password,
 * email and birth date are required. Phone and notes may be left empty.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DemoCenter.Forms.ViewModels;
using DevExpress.XamarinForms.Editors;

namespace DemoCenter.Forms.DemoModules.Editors.ViewModels {
    /// <summary>
    /// The new account's fields. Validate() sets each field's HasError flag, as the form's error texts say.
    /// </summary>
    public class AccountFormViewModel : NotificationObject {
        const int MaxNotesLength = 100;
        BoxMode selectedBoxMode;
        string login, password, email, phone, notes;
        DateTime? birthDate;
        bool loginHasError, passwordHasError, emailHasError, birthDateHasError, phoneHasError, notesHasError;

        /// <summary>
        /// The two modes offered for the editors' look, Outlined and Filled.
        /// </summary>
        public BoxMode[] BoxModes { get; } = { BoxMode.Outlined, BoxMode.Filled };
        public BoxMode SelectedBoxMode { get { return selectedBoxMode; } set { SetProperty(ref selectedBoxMode, value); } }
        public string Login { get { return login; } set { SetProperty(ref login, value); } }
        public string Password { get { return password; } set { SetProperty(ref password, value); } }
        public string Email { get { return email; } set { SetProperty(ref email, value); } }
        public DateTime? BirthDate { get { return birthDate; } set { SetProperty(ref birthDate, value); } }
        public string Phone { get { return phone; } set { SetProperty(ref phone, value); } }
        public string Notes { get { return notes; } set { SetProperty(ref notes, value); } }
        public bool LoginHasError { get { return loginHasError; } set { SetProperty(ref loginHasError, value); } }
        public bool PasswordHasError { get { return passwordHasError; } set { SetProperty(ref passwordHasError, value); } }
        public bool EmailHasError { get { return emailHasError; } set { SetProperty(ref emailHasError, value); } }
        public bool BirthDateHasError { get { return birthDateHasError; } set { SetProperty(ref birthDateHasError, value); } }
        public bool PhoneHasError { get { return phoneHasError; } set { SetProperty(ref phoneHasError, value); } }
        public bool NotesHasError { get { return notesHasError; } set { SetProperty(ref notesHasError, value); } }

        public bool Validate() {
            LoginHasError = string.IsNullOrWhiteSpace(Login);
            // A valid password has at least six characters and an ASCII uppercase letter,
            // lowercase letter and digit. For example, "Abcde1" passes, while "abcde1" and "Abc12"
            // fail.
            PasswordHasError = Password == null || Password.Length <= 5 || !Regex.IsMatch(Password, "[A-Z]") || !Regex.IsMatch(Password, "[a-z]") || !Regex.IsMatch(Password, "[0-9]");
            EmailHasError = string.IsNullOrWhiteSpace(Email);
            BirthDateHasError = BirthDate == null;
            // An empty phone passes. Otherwise exactly ten digits are needed, and other characters
            // are ignored, so "(555) 010-2301" passes.
            PhoneHasError = !string.IsNullOrEmpty(Phone) && Phone.Count(char.IsDigit) != 10;
            // Notes may be null or up to 100 characters long. Character 101 sets the error.
            NotesHasError = Notes != null && Notes.Length > MaxNotesLength;
            // Each flag has already been assigned above, so this combination never skips a check.
            // It only reads the results.
            return !(LoginHasError || PasswordHasError || EmailHasError || BirthDateHasError || PhoneHasError || NotesHasError);
        }
    }
}
