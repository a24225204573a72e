/*
 * Forwards each property read to the PhoneContact given at construction and keeps only that
 * reference, so every read returns the contact's current value. The class raises no change
 * notifications, so a bound page is not told of later changes.
 */
using System.Collections.Generic;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.TabView.ViewModels {
    // One contact and its call history, for the contact's detail page.
    public class ContactDetailPageViewModel {
        readonly PhoneContact contact;

        /// <summary>
        /// The contact must not be null, since every property dereferences it on each read.
        /// </summary>
        public ContactDetailPageViewModel(PhoneContact contact) {
            this.contact = contact;
        }

        public string Name { get { return contact.Name; } }
        public ImageSource Photo { get { return contact.Photo; } }
        public bool HasPhoto { get { return contact.HasPhoto; } }
        public string Initials { get { return contact.Initials; } }
        public Color CategoryColor { get { return contact.CategoryColor; } }
        public string Phone { get { return contact.Phone; } }
        public string Email { get { return contact.Email; } }
        public IList<CallInfo> CallsHistory { get { return contact.CallsHistory; } }
    }
}
