/*
 * The drawer's mail view model. It loads the repository's 100 messages and deals them by index
 * into the first four of five folders. It tracks one selected folder. Setting SelectedFolder marks
 * that folder and clears every other folder's IsSelected, then exposes its messages through
 * Messages. The constructor selects the first folder so the list is filled from the start.
 */
using System.Collections.Generic;
using System.Linq;
using DemoCenter.Forms.DemoModules.Drawer.Data;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Drawer.ViewModels {
    public class MailOwner {
        public ImageSource Avatar { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }

    public class MailFolder : NotificationObject {
        bool isSelected;

        public MailFolder(string folderName, string icon, IList<MailMessage> messages) {
            FolderName = folderName;
            Icon = icon;
            Messages = messages;
        }

        public string FolderName { get; }
        public string Icon { get; }
        public IList<MailMessage> Messages { get; }
        /// <summary>
        /// Read from Messages each time. ShowCount is false for an empty folder.
        /// </summary>
        public int Count { get { return Messages.Count; } }
        public bool ShowCount { get { return Count > 0; } }
        public bool IsSelected {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
    }

    /// <summary>
    /// The mail box of the drawer demo: the sample mail is spread over the folders, and the list shows the chosen folder's messages.
    /// </summary>
    public class MailBoxViewModel : NotificationObject {
        static readonly string[] folderNames = { "Inbox", "Sent", "Drafts", "Important", "Trash" };
        static readonly string[] folderIcons = { "demodrawer_inbox_normal", "demodrawer_send_normal", "demodrawer_draft_normal", "demodrawer_important_normal", "demodrawer_trash_normal" };
        /// <summary>
        /// Only indexes 0 to 3 occur for index % 4, so each of the first four folders gets 25
        /// messages and the fifth folder stays empty.
        /// </summary>
        const int FilledFolderCount = 4;

        MailFolder selectedFolder;
        IList<MailMessage> messages;

        public MailBoxViewModel() {
            IList<MailMessage> all = new MailMessagesRepository().Messages;
            OwnerInfo = new MailOwner { Name = "Jane Cooper", Email = "jane.cooper@example.com" };
            Folders = folderNames.Select((name, i) => new MailFolder(name, folderIcons[i],
                all.Where((message, index) => index % FilledFolderCount == i).ToList())).ToList();
            SelectedFolder = Folders[0];
        }

        public MailOwner OwnerInfo { get; }
        public IList<MailFolder> Folders { get; }
        public MailFolder SelectedFolder {
            get { return selectedFolder; }
            set {
                // The update runs only when the value changes, so reselecting the current folder
                // does nothing.
                if(SetProperty(ref selectedFolder, value)) {
                    foreach(MailFolder folder in Folders)
                        folder.IsSelected = folder == value;
                    // A null folder clears Messages.
                    Messages = value?.Messages;
                }
            }
        }
        public IList<MailMessage> Messages {
            get { return messages; }
            private set { SetProperty(ref messages, value); }
        }
    }
}
