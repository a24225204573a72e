/*
 * Builds a small contact list and a call log in code. PhoneContact derives its email and initials
 * from the name. CallInfo copies a contact's display fields through read-only pass-through
 * properties. ContactsViewModel creates 16 calls spread over the contacts and call types, adds
 * each call both to its contact's CallsHistory and to Recent, and spaces them 290 minutes apart
 * going back from the moment of construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    /// <summary>
    /// The declared order matters: Enum.GetValues returns Incoming, Outgoing and Missed in this
    /// order, and the call generator cycles through them by index.
    /// </summary>
    public enum CallType {
        Incoming,
        Outgoing,
        Missed
    }

    public class PhoneContact {
        public PhoneContact(string name, string phone, Color categoryColor) {
            Name = name;
            Phone = phone;
            CategoryColor = categoryColor;
            Email = name.ToLower().Replace(' ', '.') + "@example.com";
            // The first letter of each space-separated part, for example "ML". Two spaces in a row
            // give an empty part, and part[0] then throws.
            Initials = string.Concat(name.Split(' ').Select(part => part[0]));
        }

        public string Name { get; }
        public string Phone { get; }
        public string Email { get; }
        public string Initials { get; }
        public Color CategoryColor { get; }
        public ImageSource Photo { get; set; }
        /// <summary>
        /// Computed on every read from Photo.
        /// </summary>
        public bool HasPhoto { get { return Photo != null; } }
        public IList<CallInfo> CallsHistory { get; } = new List<CallInfo>();
    }

    public class CallInfo {
        public CallInfo(PhoneContact contact, CallType callType, DateTime time) {
            Contact = contact;
            CallType = callType;
            Time = time;
        }

        public PhoneContact Contact { get; }
        public CallType CallType { get; }
        public DateTime Time { get; }
        /// <summary>
        /// The day of the call; the recent-calls list groups on it.
        /// </summary>
        public DateTime Date { get { return Time.Date; } }
        public string Name { get { return Contact.Name; } }
        public string Phone { get { return Contact.Phone; } }
        public string Initials { get { return Contact.Initials; } }
        public Color CategoryColor { get { return Contact.CategoryColor; } }
    }

    /// <summary>
    /// Recent calls of a few sample contacts, made in code.
    /// </summary>
    public class ContactsViewModel {
        public ContactsViewModel() {
            var contacts = new[] {
                new PhoneContact("Maria Lopez", "(555) 010-2301", Color.FromHex("#FF9C27B0")),
                new PhoneContact("Tom Fischer", "(555) 010-2302", Color.FromHex("#FF2196F3")),
                new PhoneContact("Nina Patel", "(555) 010-2303", Color.FromHex("#FF4CAF50")),
                new PhoneContact("Oscar Brandt", "(555) 010-2304", Color.FromHex("#FFFF9800")),
                new PhoneContact("Lena Novak", "(555) 010-2305", Color.FromHex("#FFE91E63")),
                new PhoneContact("Paul Okafor", "(555) 010-2306", Color.FromHex("#FF009688"))
            };
            var callTypes = (CallType[])Enum.GetValues(typeof(CallType));
            var recent = new List<CallInfo>();
            for (int i = 0; i < 16; i++) {
                // Five and six share no factor, so i*5 % 6 runs 0, 5, 4, 3, 2, 1 and every contact
                // receives calls. The call type cycles every three calls. Call i is 290*(i+1)
                // minutes ago, so the 16 calls span about 77 hours and fall on several dates for
                // grouping.
                var call = new CallInfo(contacts[i * 5 % contacts.Length], callTypes[i % callTypes.Length], DateTime.Now.AddMinutes(-290 * (i + 1)));
                // Each call is stored twice: in the contact's own history and in the shared Recent
                // list.
                call.Contact.CallsHistory.Add(call);
                recent.Add(call);
            }
            Recent = recent;
        }

        public IList<CallInfo> Recent { get; }
    }
}
