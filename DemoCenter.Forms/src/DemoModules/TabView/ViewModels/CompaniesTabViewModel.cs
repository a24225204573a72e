/*
 * Supplies the companies for the tabs demo and keeps each company's IsSelected flag in step with
 * SelectedItem. A change of SelectedItem rewrites the flag on every company, so at most the
 * matching one is marked.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    /// <summary>
    /// Only IsSelected sends change notifications; the other properties are set once when the list
    /// is built. Phone and Fax already contain their captions.
    /// </summary>
    public class CompanyInfo : NotificationObject {
        bool isSelected;

        public string CompanyName { get; set; }
        public ImageSource ImageSource { get; set; }
        public string ViewCity { get; set; }
        public string ViewAddress { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Website { get; set; }
        public bool IsSelected {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
    }

    /// <summary>
    /// A few companies made in code; the selected one is marked IsSelected for its tab header.
    /// </summary>
    public class CompaniesTabViewModel : NotificationObject {
        object selectedItem;

        /// <summary>
        /// The list must exist before SelectedItem is set, because the setter loops over
        /// CompaniesData.
        /// </summary>
        public CompaniesTabViewModel() {
            CompaniesData = new List<CompanyInfo> {
                new CompanyInfo { CompanyName = "Northwind Traders", ViewCity = "Seattle, WA", ViewAddress = "120 Pike St.", Phone = "Phone: (555) 010-3101", Fax = "Fax: (555) 010-3191", Website = "www.example.com/northwind" },
                new CompanyInfo { CompanyName = "Blue Harbor Foods", ViewCity = "Portland, OR", ViewAddress = "45 River Rd.", Phone = "Phone: (555) 010-3102", Fax = "Fax: (555) 010-3192", Website = "www.example.com/blueharbor" },
                new CompanyInfo { CompanyName = "Summit Outfitters", ViewCity = "Denver, CO", ViewAddress = "8 Ridge Ave.", Phone = "Phone: (555) 010-3103", Fax = "Fax: (555) 010-3193", Website = "www.example.com/summit" },
                new CompanyInfo { CompanyName = "Greenfield Energy", ViewCity = "Austin, TX", ViewAddress = "310 Congress Ave.", Phone = "Phone: (555) 010-3104", Fax = "Fax: (555) 010-3194", Website = "www.example.com/greenfield" },
                new CompanyInfo { CompanyName = "Lakeside Media", ViewCity = "Chicago, IL", ViewAddress = "77 Lake Shore Dr.", Phone = "Phone: (555) 010-3105", Fax = "Fax: (555) 010-3195", Website = "www.example.com/lakeside" }
            };
            // Selecting the first company flags it, so exactly one company is marked from the
            // start.
            SelectedItem = CompaniesData[0];
        }

        public IList<CompanyInfo> CompaniesData { get; }
        /// <summary>
        /// Typed as object so that it can bind to a generic selected-item property.
        /// </summary>
        public object SelectedItem {
            get { return selectedItem; }
            set {
                if(SetProperty(ref selectedItem, value)) {
                    // The comparison is by reference, so a value that is not one of these
                    // instances, or null, clears every flag.
                    foreach(CompanyInfo company in CompaniesData)
                        company.IsSelected = company == value;
                }
            }
        }
    }
}
