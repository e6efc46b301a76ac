using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static PSTSplitter.Tests.AppDriver;

namespace PSTSplitter.Tests
{
    public class SplitTests
    {
        /// <summary>
        /// Folders the first output file must hold besides the copied ones, even when they are
        /// empty.
        /// </summary>
        private static readonly string[] Predefined = { "Sent Items", "Outbox", "Journal", "Inbox", "Calendar", "Contacts", "Drafts" };

        private static TreeNode Node(AppDriver app, string text)
        {
            // TreeNodeCollection.Find matches node names, not text, so any count suffix is cut off
            // first. Single fails if two nodes share that name.
            return app.Get<TreeView>("FolderTree").Nodes.Find(text.Split(' ')[0], true).Single();
        }

        [Fact]
        public void TheTreeShowsEachFolderWithItsCountAndIconAllTickedAndNeedsOneTicked()
        {
            using (AppDriver app = new AppDriver())
            {
                // Holds no messages, so its node shows no count, which the asserts below expect.
                XElement meetings = new XElement("folder", new XAttribute("name", "Meetings"), new XAttribute("class", "IPF.Appointment"));
                string store = app.WriteStore("mail", Folder("Inbox", Messages("Hi", 3).Concat(new[] { Folder("Projects", Message("Plan")) }).ToArray()), meetings, Folder("Other"));
                app.OpenStore(store);

                TreeNode root = app.Get<TreeView>("FolderTree").Nodes.Cast<TreeNode>().Single();
                Assert.Equal(store, root.Text);
                Assert.Equal(new[] { "Inbox (3)", "Meetings", "Other" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Projects (1)", root.Nodes[0].Nodes[0].Text);
                Assert.Equal(new[] { 3, 2, 10 }, root.Nodes.Cast<TreeNode>().Select(n => n.ImageIndex));
                Assert.True(root.Checked && Node(app, "Projects").Checked && Node(app, "Other").Checked);

                // Unticking a parent unticks its children.
                Node(app, "Inbox").Checked = false;
                Assert.False(Node(app, "Projects").Checked);

                root.Checked = false;
                app.Start();
                // Dialog 0 is recorded before this step; index 1 is the one this Start raises.
                PumpUntil(() => app.Dialogs.Count > 1);
                Assert.Equal("Select at least one folder to split", app.Dialogs[1]);
                Assert.Equal("wpSelFolder", app.Page);
            }
        }

        [Fact]
        public void SplitBeginsANewNumberedFileOnceTheSizePassesTheChosenSize()
        {
            using (AppDriver app = new AppDriver())
            {
                long ninetyMb = 90L * 1024 * 1024;
                // Five 90 MB messages: mail-0 holds three (270 MB), Big 4 opens mail-1, and
                // Projects follows into mail-1.
                app.OpenStore(app.WriteStore("mail", Folder("Inbox", Messages("Big", 5, ninetyMb).Concat(new[] { Folder("Projects", Message("Plan")) }).ToArray())));
                Assert.Equal(18, app.Get<ComboBox>("SplitSizeBox").Items.Count);
                string output = app.Split(a => a.Get<ComboBox>("SplitSizeBox").SelectedIndex = 0);

                Assert.Equal(new[] { "mail-0.pst", "mail-1.pst" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
                var first = Read(Path.Combine(output, "mail-0.pst"));
                var second = Read(Path.Combine(output, "mail-1.pst"));
                Assert.Equal(new[] { "Big 1", "Big 2", "Big 3" }, first["Inbox"]);
                Assert.Equal(new[] { "Big 4", "Big 5" }, second["Inbox"]);
                Assert.Equal(new[] { "Plan" }, second["Inbox/Projects"]);
                // Only the first file is checked for the predefined folders.
                Assert.All(Predefined, name => Assert.Contains(name, first.Keys));

                Assert.Equal(output, app.Get<Label>("OutputLabel").Text);
                Assert.Equal("Inbox" + Path.DirectorySeparatorChar + "Projects", app.Get<Label>("CurrentFolderLabel").Text);
                Assert.Equal("1/1", app.Get<Label>("SplitModeLabel").Text);
                Assert.Equal("Plan", app.Get<Label>("StatusLabel").Text);
                Assert.Equal("PST File Completed!", app.Get<Label>("ResultLabel").Text);
                Assert.Equal("Close", app.Get<Button>("StartButton").Text);
                // The output folder is handed to xdg-open once, after the split.
                Assert.Equal(new[] { output }, app.Opened);
            }
        }

        [Theory]
        [InlineData(null, new[] { "In range mail", "In range note" })]
        [InlineData("mail", new[] { "In range mail" })]
        public void TheDateFilterCopiesOnlyMessagesDeliveredInTheRangeAndATextFilterNarrowsThem(string text, string[] expected)
        {
            using (AppDriver app = new AppDriver())
            {
                // Old and New fall outside 2023. The two In range messages share a date and differ
                // only in subject.
                app.OpenStore(app.WriteStore("mail", Folder("Inbox", Message("Old mail", delivery: "2022-05-01T10:00:00"),
                    Message("In range mail", delivery: "2023-06-01T10:00:00"), Message("In range note", delivery: "2023-06-01T10:00:00"), Message("New mail", delivery: "2024-02-01T10:00:00"))));
                string output = app.Split(a =>
                {
                    a.Get<CheckBox>("dateFilterCheck").Checked = true;
                    a.Get<DateTimePicker>("FromDatePicker").Value = new DateTime(2023, 1, 1);
                    a.Get<DateTimePicker>("ToDatePicker").Value = new DateTime(2023, 12, 31);
                    // When text is null the text filter stays unticked, so the date range alone
                    // decides.
                    a.Get<CheckBox>("TextFilterCheck").Checked = text != null;
                    a.Get<ComboBox>("filterKindCombo").SelectedItem = "Subject";
                    a.Get<TextBox>("FilterTextBox").Text = text;
                });
                Assert.Equal(expected, Read(Path.Combine(output, "mail-0.pst"))["Inbox"]);
            }
        }

        [Theory]
        [InlineData("Sender's Email", "bob", new[] { "One", "Two" })]
        [InlineData("Receiver's Email", "carol", new[] { "One" })]
        [InlineData("CC's Email", "carol", new[] { "Two" })]
        [InlineData("BCC's Email", "carol", new[] { "Three" })]
        [InlineData("Subject", "CAROL", new[] { "Party for carol" })]
        public void TheTextFilterCopiesOnlyMessagesWhoseChosenFieldHoldsTheText(string kind, string text, string[] expected)
        {
            using (AppDriver app = new AppDriver())
            {
                // Sender's Email also matches the sender's name (Bob Stone), and it ignores case.
                // Receiver, CC and BCC each look only at recipients of their own type. Subject
                // ignores case.
                Func<string, string, XElement> carol = (type, name) => new XElement("recipient", new XAttribute("type", type), new XAttribute("name", name), new XAttribute("email", name.ToLower() + "@example.com"));
                app.OpenStore(app.WriteStore("mail", Folder("Inbox",
                    Message("One", sender: "Bob Stone", senderEmail: "bs@example.com", recipients: new[] { carol("to", "Carol") }),
                    Message("Two", sender: "Robert", senderEmail: "bob@example.com", recipients: new[] { carol("cc", "Carol") }),
                    Message("Three", recipients: new[] { carol("bcc", "Carol") }),
                    Message("Party for carol", recipients: new[] { carol("to", "Dan") }))));
                string output = app.Split(a =>
                {
                    a.Get<CheckBox>("TextFilterCheck").Checked = true;
                    a.Get<ComboBox>("filterKindCombo").SelectedItem = kind;
                    a.Get<TextBox>("FilterTextBox").Text = text;
                });
                Assert.Equal(expected, Read(Path.Combine(output, "mail-0.pst"))["Inbox"]);
            }
        }

        [Fact]
        public void TheDemoStopsEachFolderAfterItsFirst31Messages()
        {
            using (AppDriver app = new AppDriver())
            {
                // Archive holds 40 messages and the demo stops it at 31, while all 5 of Inbox's
                // are copied, so the limit applies per folder.
                app.OpenStore(app.WriteStore("mail", Folder("Archive", Messages("Old", 40)), Folder("Inbox", Messages("New", 5))));
                var copied = Read(Path.Combine(app.Split(), "mail-0.pst"));
                Assert.Equal(Enumerable.Range(1, 31).Select(i => "Old " + i), copied["Archive"]);
                Assert.Equal(5, copied["Inbox"].Length);
            }
        }

        [Fact]
        public void EachFolderIsCreatedWithTheContainerClassOfItsKind()
        {
            using (AppDriver app = new AppDriver())
            {
                // A folder with no class attribute (junk) and the predefined Drafts both get
                // IPF.Note. Other classes, IPF.StickyNote too, are kept as they are.
                Func<string, string, XElement> folder = (name, kind) => new XElement("folder", new XAttribute("name", name), new XAttribute("class", kind), Message(name));
                app.OpenStore(app.WriteStore("mail", folder("Meetings", "IPF.Appointment"), folder("Todo", "IPF.Task"), folder("Stickies", "IPF.StickyNote"),
                    folder("People", "IPF.Contact"), new XElement("folder", new XAttribute("name", "junk"), Message("Spam"))));
                var kinds = XDocument.Load(Path.Combine(app.Split(), "mail-0.pst")).Descendants("folder").ToDictionary(f => (string)f.Attribute("name"), f => (string)f.Attribute("class"));
                Assert.Equal("IPF.Appointment", kinds["Meetings"]);
                Assert.Equal("IPF.Task", kinds["Todo"]);
                Assert.Equal("IPF.StickyNote", kinds["Stickies"]);
                Assert.Equal("IPF.Contact", kinds["People"]);
                Assert.Equal("IPF.Note", kinds["junk"]);
                Assert.Equal("IPF.Note", kinds["Drafts"]);
            }
        }

        [Fact]
        public void AnItemThatCannotBeCopiedIsReportedAndNotShownAsSuccess()
        {
            using (AppDriver app = new AppDriver())
            {
                XElement corrupt = Message("Broken");
                // The stub's long.Parse fails on this size, so only this item fails to copy.
                corrupt.SetAttributeValue("size", "unreadable");
                app.OpenStore(app.WriteStore("mail", Folder("Inbox", corrupt, Message("Fine"))));
                string output = app.Split();
                Assert.Equal(new[] { "Fine" }, Read(Path.Combine(output, "mail-0.pst"))["Inbox"]);
                Assert.StartsWith("PST File Completed with errors: ", app.Get<Label>("ResultLabel").Text);
            }
        }

        [Fact]
        public void OnlyTheTickedFoldersAreCopied()
        {
            using (AppDriver app = new AppDriver())
            {
                app.OpenStore(app.WriteStore("mail", Folder("Inbox", Message("Keep"), Folder("Old", Message("Skip"))), Folder("Archive", Message("Skip too"))));
                // Only the children are unticked. Inbox stays ticked and is still copied.
                Node(app, "Old").Checked = false;
                Node(app, "Archive").Checked = false;
                var copied = Read(Path.Combine(app.Split(), "mail-0.pst"));
                Assert.Equal(new[] { "Keep" }, copied["Inbox"]);
                Assert.DoesNotContain("Inbox/Old", copied.Keys);
                Assert.DoesNotContain("Archive", copied.Keys);
            }
        }

        [Fact]
        public void StepFourNeedsAnOutputFolder()
        {
            using (AppDriver app = new AppDriver())
            {
                app.OpenStore(app.WriteStore("mail", Folder("Inbox", Message("Hi"))));
                // The third Start presses on at step 4 with OutputPath never set.
                app.Start();
                app.Start();
                app.Start();
                PumpUntil(() => app.Dialogs.Count > 1);
                Assert.Equal("Select valid output folder", app.Dialogs[1]);
                Assert.Equal("wpOutputFolder", app.Page);
            }
        }

        [Fact]
        public void StopEndsARunningSplitAndKeepsWhatWasCopied()
        {
            using (AppDriver app = new AppDriver())
            {
                // 20 folders of 31 messages each, far more than is copied before the stop.
                app.OpenStore(app.WriteStore("mail", Enumerable.Range(1, 20).Select(i => Folder("Folder " + i, Messages("Mail", 31))).ToArray()));
                string output = app.Split(beforeSplit: a =>
                {
                    Button stop = a.Get<Button>("stopButton");
                    // Runs on the UI thread as the status changes. A count of 5 shows that the
                    // split stops after Mail 5 is copied.
                    a.Get<Label>("StatusLabel").TextChanged += (sender, e) => { if (((Label)sender).Text == "Mail 5") stop.PerformClick(); };
                });
                int copied = Read(Path.Combine(output, "mail-0.pst")).Values.Sum(s => s.Length);
                Assert.Equal(5, copied);
            }
        }
    }
}
