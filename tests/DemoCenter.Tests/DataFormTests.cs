/*
 * Hosts a DataFormView for a small Booking object on the test platform and checks it through the
 * editors its Android renderer builds. The fields must appear in declaration order with a fitting
 * editor for each type. Under PropertyChanged commit mode, edits must flow both ways, and a Range
 * attribute must keep an out-of-range number out of the object.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace DemoCenter.Tests {
    public class DataFormTests {
        class Booking : INotifyPropertyChanged {
            string guest = "Ann";
            /// <summary>
            /// Only Guest raises PropertyChanged, and the test relies on that when it sets Guest in
            /// code and reads the editor.
            /// </summary>
            public string Guest {
                get { return guest; }
                set {
                    guest = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Guest)));
                }
            }
            /// <summary>
            /// Valid seat counts are 1 to 8, so 9 is rejected below.
            /// </summary>
            [Range(1, 8)]
            public int Seats { get; set; } = 2;
            public TimeSpan Time { get; set; } = new TimeSpan(19, 30, 0);
            public bool Confirmed { get; set; } = true;
            public event PropertyChangedEventHandler PropertyChanged;
        }

        [Fact]
        public void DataFormOnThePlatformShowsEditsAndValidatesTheObjectsFields() {
            var booking = new Booking();
            // PropertyChanged commit mode writes each editor change straight back to booking.
            var form = new DataFormView { DataObject = booking, CommitMode = CommitMode.PropertyChanged };
            TestPlatform.Init();
            TestPlatform.Activity.LoadApplication(new Application { MainPage = new ContentPage { Content = form } });
            var renderer = (DataFormRenderer)Platform.GetRenderer(form);
            var editors = renderer.Editors.ToDictionary(e => e.Label, e => e.Editor);

            Assert.Equal(new[] { "Guest", "Seats", "Time", "Confirmed" }, renderer.Editors.Select(e => e.Label));
            Assert.Equal("Ann", ((TextEdit)editors["Guest"]).DisplayText);
            Assert.Equal("2", ((NumericEdit)editors["Seats"]).DisplayText);
            // The time is shown as today's date plus 19:30 in the current culture's short time
            // format.
            Assert.Equal(DateTime.Today.Add(booking.Time).ToString("t"), ((TimeEdit)editors["Time"]).DisplayText);
            Assert.True(((Switch)editors["Confirmed"]).IsToggled);

            ((TextEdit)editors["Guest"]).Text = "Bob";
            ((TimeEdit)editors["Time"]).Time = DateTime.Today.AddHours(20);
            Assert.Equal("Bob", booking.Guest);
            Assert.Equal(TimeSpan.FromHours(20), booking.Time);
            booking.Guest = "Cid";
            Assert.Equal("Cid", ((TextEdit)editors["Guest"]).DisplayText);

            var seats = (NumericEdit)editors["Seats"];
            seats.Value = 9;
            Assert.True(seats.HasError);
            // The out-of-range 9 is flagged and not committed, so Seats keeps 2 until the valid 4
            // arrives.
            Assert.Equal(2, booking.Seats);
            seats.Value = 4;
            Assert.False(seats.HasError);
            Assert.Equal(4, booking.Seats);
        }
    }
}
