/*
 * Generates 100 sample mail messages in code, ordered from newest to oldest. CreateMessage picks
 * each field from a fixed table by the message index modulo the table's length. The constructor
 * and refresh-style callers both use it. The tables have 8, 6, 9 and 5 entries, so neighbouring
 * messages differ in sender, color, subject and body.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Drawer.Data {
    public class MailMessage {
        public string SenderName { get; set; }
        public string SenderAvatarText { get; set; }
        public Color CategoryColor { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime SentDate { get; set; }
    }

    /// <summary>
    /// Sample mail, newest first, made in code.
    /// </summary>
    public class MailMessagesRepository {
        static readonly string[] senders = { "Maria Lopez", "Tom Fischer", "Nina Patel", "Oscar Brandt", "Lena Novak", "Paul Okafor", "Ivy Chen", "Sam Weller" };
        static readonly Color[] colors = { Color.FromHex("#FF9C27B0"), Color.FromHex("#FF2196F3"), Color.FromHex("#FF4CAF50"), Color.FromHex("#FFFF9800"), Color.FromHex("#FFE91E63"), Color.FromHex("#FF009688") };
        static readonly string[] subjects = { "Weekly sales report", "Meeting on Monday", "New product launch", "Budget review", "Customer feedback", "Shipping schedule", "Team lunch", "Quarterly goals", "Contract draft" };
        static readonly string[] bodies = {
            "Please find the figures for last week attached. Let me know if anything looks off.",
            "Can we move our meeting to 10 AM? I have a call with a customer at 9.",
            "The marketing materials are ready for review before we send them out.",
            "I have gone through the numbers and we need to cut travel expenses a little.",
            "The customer was happy with the delivery and asked about the next order."
        };

        const int MessageCount = 100;

        public MailMessagesRepository() {
            var messages = new List<MailMessage>();
            for (int i = 0; i < MessageCount; i++) {
                // Message i is sent 47*(i+1) minutes before construction. For example, index 0 is
                // 47 minutes old and index 99 is 4700 minutes old, so Messages is newest first.
                messages.Add(CreateMessage(i, DateTime.Now.AddMinutes(-47 * (i + 1))));
            }
            Messages = messages;
        }

        public IList<MailMessage> Messages { get; }

        /// <summary>
        /// Public so that other view models can make extra messages with the same cycling. The
        /// index must not be negative, because a negative modulo gives an array index below zero.
        /// </summary>
        public MailMessage CreateMessage(int index, DateTime sentDate) {
            var sender = senders[index % senders.Length];
            var names = sender.Split(' ');
            return new MailMessage {
                SenderName = sender,
                SenderAvatarText = names[0].Substring(0, 1) + names[1].Substring(0, 1),
                CategoryColor = colors[index % colors.Length],
                Subject = subjects[index % subjects.Length],
                Body = bodies[index % bodies.Length],
                SentDate = sentDate
            };
        }
    }
}
