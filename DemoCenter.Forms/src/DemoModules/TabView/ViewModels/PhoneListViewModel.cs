/*
 * Generates a fixed phone book and shapes it into PhoneListGroup tabs: one per first letter, or an
 * "All" group plus one per category. SetGroupByParameter rebuilds the groups. SelectedItem holds
 * the chosen tab and, on each change, pushes that choice into every group's IsSelected. Regrouping
 * makes new groups whose IsSelected starts false.
 */
using System.Collections.Generic;
using System.Linq;
using DemoCenter.Forms.Data;
using Xamarin.Forms;

namespace DemoCenter.Forms.Data {
    public enum GroupParameterName {
        Alphabeticaly,
        Category
    }
}

namespace DemoCenter.Forms.ViewModels {
    public class PhoneListContact {
        public PhoneListContact(string fullName, string phone, string category, Color categoryColor) {
            FullName = fullName;
            Phone = phone;
            Category = category;
            CategoryColor = categoryColor;
            // Takes the first character of each space-separated part, so "X Yz" gives "XY". An
            // empty name or a double space yields an empty part, and part[0] then throws.
            Initials = string.Concat(fullName.Split(' ').Select(part => part[0]));
        }

        public string FullName { get; }
        public string Phone { get; }
        public string Category { get; }
        public Color CategoryColor { get; }
        public string Initials { get; }
    }

    public class PhoneListGroup : NotificationObject {
        bool isSelected;

        public PhoneListGroup(string groupName, string groupIconSource, IList<PhoneListContact> contacts) {
            GroupName = groupName;
            GroupIconSource = groupIconSource;
            Contacts = contacts;
        }

        public string GroupName { get; }
        public string GroupIconSource { get; }
        public bool ShowGroupIcon { get { return GroupIconSource != null; } }
        public IList<PhoneListContact> Contacts { get; }
        public bool IsSelected {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
    }

    /// <summary>
    /// A phone book made in code, shown as one tab per group: by first letter, or by category (all, family, friends, work).
    /// </summary>
    public class PhoneListViewModel : NotificationObject {
        /// <summary>
        /// These three arrays are read by one shared index, so their orders must match, and icons
        /// and colors need at least as many entries as categories.
        /// </summary>
        static readonly string[] categories = { "Family", "Friends", "Work" };
        static readonly string[] categoryIcons = { "demotabview_family", "demotabview_star", "demotabview_work" };
        static readonly Color[] categoryColors = { Color.FromHex("#FF9C27B0"), Color.FromHex("#FF4CAF50"), Color.FromHex("#FF2196F3") };
        static readonly string[] names = {
            "Anna Berg", "Adam Cole", "Bruno Diaz", "Carla Evans", "Chris Ford", "Diana Gray", "Ethan Hill", "Fiona Irwin",
            "George Jones", "Helen King", "Ivan Lopez", "Julia Moore", "Karl Nash", "Laura Owens", "Mark Price", "Nora Quinn",
            "Oliver Reed", "Paula Scott", "Rita Turner", "Simon Vance", "Tina Walsh", "Victor Young"
        };

        readonly IList<PhoneListContact> contacts;
        IList<PhoneListGroup> phoneListData;
        object selectedItem;

        public PhoneListViewModel() {
            // Contact i gets the phone suffix 4100 + i in four digits and category i % 3, so index
            // 4 ends in 4104, is in Friends and takes the Friends color.
            contacts = names.Select((name, i) => new PhoneListContact(name, string.Format("(555) 010-{0:0000}", 4100 + i),
                categories[i % categories.Length], categoryColors[i % categories.Length])).ToList();
            // Must run before the next line, because SelectedItem's setter walks PhoneListData,
            // which is null until grouped.
            SetGroupByParameter(GroupParameterName.Alphabeticaly);
            SelectedItem = PhoneListData[0];
        }

        public GroupParameterName GroupParameter { get; private set; }
        public IList<PhoneListGroup> PhoneListData {
            get { return phoneListData; }
            private set { SetProperty(ref phoneListData, value); }
        }
        public object SelectedItem {
            get { return selectedItem; }
            set {
                // Groups are compared by reference, so a value that is no group, null included,
                // clears every flag. An unchanged value skips the walk.
                if(SetProperty(ref selectedItem, value)) {
                    foreach(PhoneListGroup group in PhoneListData)
                        group.IsSelected = group == value;
                }
            }
        }

        public void SetGroupByParameter(GroupParameterName parameter) {
            GroupParameter = parameter;
            if(parameter == GroupParameterName.Alphabeticaly) {
                // Sorting first lets GroupBy, which keeps first-appearance order, emit the letters
                // in order. Substring(0, 1) needs a non-empty name.
                PhoneListData = contacts.OrderBy(c => c.FullName).GroupBy(c => c.FullName.Substring(0, 1))
                    .Select(g => new PhoneListGroup(g.Key, null, g.ToList())).ToList();
            } else {
                var groups = new List<PhoneListGroup> { new PhoneListGroup("All", "demotabview_all", contacts) };
                for(int i = 0; i < categories.Length; i++)
                    groups.Add(new PhoneListGroup(categories[i], categoryIcons[i], contacts.Where(c => c.Category == categories[i]).ToList()));
                PhoneListData = groups;
            }
        }
    }
}
