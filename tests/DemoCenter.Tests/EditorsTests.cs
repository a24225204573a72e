/*
 * Checks the editor controls both alone and inside the demo app. The standalone tests cover
 * NumericEdit clamping, stepping and looping, ComboBoxEdit filtering, and AutoCompleteEdit
 * fetching suggestions from an asynchronous provider. They also cover DataFormView building items
 * from attributes and validating them. The Account Form demo is checked through its view model and
 * through its page's submit button. Page tests walk the logical tree with Descendants to find
 * editors by label and buttons by text, and the theory opens each editor demo page directly to
 * check that every editor shares the page's binding context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Threading;
using DemoCenter.Forms;
using DemoCenter.Forms.DemoModules.Editors.ViewModels;
using DevExpress.XamarinForms.DataForm;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xunit;

namespace DemoCenter.Tests {
    public class EditorsTests {
        [Fact]
        public void NumericEditKeepsItsValueInRangeWithStepAndLooping() {
            // The initial Value of 15 is above MaxValue 10 and is clamped to 10.
            var edit = new NumericEdit { MinValue = 0, MaxValue = 10, StepValue = 4, Value = 15 };
            Assert.Equal(10m, edit.Value);
            // Without looping, stepping up at the maximum stays at 10.
            edit.Increment();
            Assert.Equal(10m, edit.Value);
            edit.Value = 3;
            // 3 + 4 gives 7; the next step, 7 + 4 = 11, is clamped to 10.
            edit.Increment();
            Assert.Equal(7m, edit.Value);
            edit.Increment();
            Assert.Equal(10m, edit.Value);
            // With looping on, stepping up from the maximum wraps to MinValue 0, and stepping down
            // from 0 wraps back to 10.
            edit.AllowLooping = true;
            edit.Increment();
            Assert.Equal(0m, edit.Value);
            edit.Decrement();
            Assert.Equal(10m, edit.Value);
            // Lowering MaxValue below the current value pulls the value down to the new limit, 5.
            edit.MaxValue = 5;
            Assert.Equal(5m, edit.Value);
        }

        [Fact]
        public void ComboBoxEditFiltersItsItemsByTheTypedText() {
            // Filtering is off by default, so all three items stay despite the typed text.
            var edit = new ComboBoxEdit { ItemsSource = new[] { "Alabama", "Alaska", "Nevada" }, Text = "al" };
            Assert.Equal(3, edit.FilteredItems.Count);
            edit.IsFilterEnabled = true;
            // "al" keeps Alabama and Alaska whatever the letter case, and drops Nevada.
            Assert.Equal(new object[] { "Alabama", "Alaska" }, edit.FilteredItems.Cast<object>());
            edit.FilterMode = FilterMode.Contains;
            // Contains mode with "ADA" matches the end of Nevada, ignoring case.
            edit.Text = "ADA";
            Assert.Equal(new object[] { "Nevada" }, edit.FilteredItems.Cast<object>());
            edit.SelectedItem = "Nevada";
            // Selecting an item makes it the display text.
            Assert.Equal("Nevada", edit.DisplayText);
        }

        [Fact]
        public void AutoCompleteEditAsksItsProviderForSuggestionsOfTypedText() {
            string[] names = { "John", "Joan", "Mary" };
            // With a threshold of two characters and no delay, "j" asks for nothing while "jo"
            // triggers a request.
            var provider = new AsyncItemsSourceProvider { CharacterCountThreshold = 2, RequestDelay = 0 };
            // The handler hands back a delegate that keeps the names starting with the typed text,
            // ignoring case.
            provider.SuggestionsRequested += (s, e) => e.Request = () => names.Where(n => n.StartsWith(e.Text, StringComparison.OrdinalIgnoreCase)).ToList();
            var edit = new AutoCompleteEdit { ItemsSourceProvider = provider };
            var reasons = new List<AutoCompleteEditTextChangeReason>();
            edit.TextChanged += (s, e) => reasons.Add(e.Reason);
            edit.Text = "j";
            Assert.Null(edit.ItemsSource);
            edit.Text = "jo";
            // The suggestions arrive asynchronously, so the test polls for up to five seconds
            // until ItemsSource is set.
            Assert.True(SpinWait.SpinUntil(() => edit.ItemsSource != null, 5000));
            Assert.Equal(new[] { "John", "Joan" }, edit.ItemsSource.Cast<string>());
            // Each of the two Text assignments raises TextChanged once.
            Assert.Equal(2, reasons.Count);
        }

        /// <summary>
        /// Each attribute drives a validation case below: Login is required, Code may have at most
        /// 5 characters, Count must lie between 1 and 10, and Day is edited as a combo box.
        /// </summary>
        class Account {
            [Required]
            public string Login { get; set; }
            [StringLength(5)]
            public string Code { get; set; }
            [Range(1, 10)]
            public int Count { get; set; } = 1;
            public DateTime BirthDate { get; set; }
            [DataFormComboBoxEditor]
            public DayOfWeek Day { get; set; }
        }

        [Fact]
        public void DataFormItemsAreMadeFromTheObjectAndTheirValidatorsRejectAndAccept() {
            var account = new Account();
            var form = new DataFormView { DataObject = account };
            // Items follow property declaration order, and the DateTime property becomes a date
            // item.
            Assert.Equal(new[] { "Login", "Code", "Count", "BirthDate", "Day" }, form.Items.Select(i => i.FieldName));
            Assert.IsType<DataFormDateItem>(form.Items[3]);
            // The combo box lists the seven DayOfWeek values.
            Assert.Equal(7, ((DataFormComboBoxItem)form.Items[4]).ItemsSource.Cast<object>().Count());
            // Login starts null, which fails Required.
            Assert.False(form.Validate());
            account.Login = "admin";
            Assert.True(form.Validate());
            // "too long" has eight characters, over the limit of 5.
            account.Code = "too long";
            Assert.False(form.Validate());
            account.Code = "abc";
            account.Count = 11;
            Assert.False(form.Validate());
            account.Count = 10;
            Assert.True(form.Validate());
            // A ValidateProperty handler adds its own error on top of the attributes; here it
            // rejects "abc" even though that value passes StringLength.
            form.ValidateProperty += (s, e) => e.HasError = e.PropertyName == "Code" && (string)e.NewValue == "abc";
            Assert.False(form.Validate());
        }

        [Fact]
        public void AccountFormValidateFlagsEachWrongFieldAndPassesARightForm() {
            // Every field starts wrong or empty, and Validate must set each field's own HasError
            // flag.
            var form = new AccountFormViewModel { Password = "secret", Phone = "123", Notes = new string('x', 101) };
            Assert.False(form.Validate());
            Assert.True(form.LoginHasError && form.PasswordHasError && form.EmailHasError && form.BirthDateHasError && form.PhoneHasError && form.NotesHasError);
            form.Login = "admin";
            form.Password = "Secret1";
            form.Email = "admin";
            form.BirthDate = new DateTime(1990, 5, 1);
            form.Phone = "(555) 123-4567";
            form.Notes = "";
            // With all six fields corrected, validation passes and every flag clears.
            Assert.True(form.Validate());
            Assert.False(form.LoginHasError || form.PasswordHasError || form.EmailHasError || form.BirthDateHasError || form.PhoneHasError || form.NotesHasError);
        }
        [Fact]
        public void AccountFormSubmitFlagsTheEmptyRequiredFieldsAndPassesValidInput() {
            TestPlatform.Init();
            TestPlatform.Activity.LoadApplication(new App());
            NavigationPage navigation = (NavigationPage)((DrawerPage)Application.Current.MainPage).MainContent;
            MainViewModel catalogue = (MainViewModel)navigation.CurrentPage.BindingContext;
            // Opens the Account Form demo through the catalogue's navigation command, as a tap on
            // its item does.
            catalogue.NavigationDemoCommand.Execute(catalogue.Items.OfType<DemoModuleGroup>().Single(g => g.Module == "Editors").DemoItems.Single(d => d.Title == "Account Form"));
            AccountFormView page = Assert.IsType<AccountFormView>(navigation.CurrentPage);
            EditBase[] editors = Descendants(page).OfType<EditBase>().ToArray();
            // Typed as IButtonController so the test can raise Clicked the way a real tap does.
            IButtonController submit = Descendants(page).OfType<SimpleButton>().Single(b => b.Text == "SUBMIT");

            submit.SendClicked();
            // An empty submit flags only the four required editors, listed in page order.
            Assert.Equal(new[] { "Login", "Password", "Email", "Birth date" }, editors.Where(e => e.HasError).Select(e => e.LabelText));

            ((TextEdit)editors.Single(e => e.LabelText == "Login")).Text = "admin";
            ((PasswordEdit)editors.Single(e => e.LabelText == "Password")).Text = "Secret1";
            ((TextEdit)editors.Single(e => e.LabelText == "Email")).Text = "admin";
            ((DateEdit)editors.Single(e => e.LabelText == "Birth date")).Date = new DateTime(1990, 5, 1);
            // The success message goes to Console on the test platform, so the output is captured
            // around the click and Console is restored afterwards.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try {
                submit.SendClicked();
            } finally {
                Console.SetOut(console);
            }
            Assert.DoesNotContain(editors, e => e.HasError);
            Assert.Equal("Dialog: Success \"Your account has been created successfully\" [OK]", output.ToString().Trim());
            // Taps OK to close the success dialog.
            TestPlatform.Activity.Dialog.Tap("OK");
        }

        /// <summary>
        /// Pre-order walk of the logical tree: each child is yielded before its own descendants.
        /// </summary>
        static IEnumerable<Element> Descendants(Element element) {
            return ((IElementController)element).LogicalChildren.SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        [Theory]
        [InlineData(typeof(AccountFormView), typeof(AccountFormViewModel))]
        [InlineData(typeof(AutoCompleteEditView), typeof(AutoCompleteEditViewModel))]
        [InlineData(typeof(AutoCompleteEditAsyncView), typeof(AutoCompleteEditAsyncViewModel))]
        [InlineData(typeof(ComboBoxEditView), typeof(ComboBoxEditViewModel))]
        [InlineData(typeof(DateEditView), typeof(DateEditViewModel))]
        [InlineData(typeof(TimeEditView), typeof(TimeEditViewModel))]
        [InlineData(typeof(TextEditView), typeof(TextEditViewModel))]
        [InlineData(typeof(NumericEditView), typeof(NumericEditViewModel))]
        [InlineData(typeof(SimpleButtonView), typeof(SimpleButtonViewModel))]
        public void EditorDemoPageOpensWithItsViewModel(Type pageType, Type viewModelType) {
            TestPlatform.Init();
            // Builds the page through its parameterless constructor, outside the app's navigation.
            var page = (ContentPage)Activator.CreateInstance(pageType);
            Assert.IsType(viewModelType, page.BindingContext);
            EditBase[] editors = Descendants(page).OfType<EditBase>().ToArray();
            Assert.NotEmpty(editors);
            // Every editor on the page must bind to the same view model object as the page.
            Assert.All(editors, e => Assert.Same(page.BindingContext, e.BindingContext));
        }
    }
}
