/*
 * A settable record of one customer's contact card. OrdersViewModel fills every field except
 * Photo.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Drawer.Data {
    public class CompanyCustomer {
        public string Name { get; set; }
        public string CompanyName { get; set; }
        public string Position { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public ImageSource Photo { get; set; }
    }
}
