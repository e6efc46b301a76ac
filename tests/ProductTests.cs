using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PSTSplitter.Tests
{
    public class ProductTests
    {
        /// <summary>
        /// The base of the product pages in the built-in product info; each item's address adds its
        /// page name to it.
        /// </summary>
        private const string Site = "https://visual-pst-splitter.example/";

        [Fact]
        public void AFirstStartSavesTheBuiltInProductInfoAndLaterStartsReadTheSavedOne()
        {
            using (AppDriver app = new AppDriver())
            {
                Assert.Equal("Visual PST Splitter (DEMO) 2.0", app.Form.Text);
                Assert.Equal("false", app.Get<string>("ActivationStatus"));
                string path = StringResources.StringTable.GetString(7096), name = StringResources.StringTable.GetString(9480);
                string saved = (string)Registry.CurrentUser.OpenSubKey(path).GetValue(name);
                Assert.Contains("<title>Visual PST Splitter</title>", saved);

                // The saved copy is edited and the check runs again. A caption with 3.1 proves
                // that the saved info is read, not the built-in one.
                Registry.CurrentUser.CreateSubKey(path).SetValue(name, saved.Replace("<version>2.0</version>", "<version>3.1</version>"));
                // Invoked by reflection with no sender or event args. The assert right after
                // relies on the caption being set before the call returns.
                app.Call("CheckActivationAsync", null, null);
                Assert.Equal("Visual PST Splitter (DEMO) 3.1", app.Form.Text);
                Assert.Equal("false", app.Get<string>("ActivationStatus"));
            }
        }

        [Fact]
        public void TheMenusAndToolbarOpenTheProductPagesMoveOnAndClose()
        {
            using (AppDriver app = new AppDriver())
            {
                string[] items = { "helpMenuItem", "supportMenuItem", "helpToolButton", "aboutToolButton", "buyToolButton" };
                for (int i = 0; i < items.Length; i++)
                {
                    app.Get<ToolStripItem>(items[i]).PerformClick();
                    // Waits for each click's line before the next click, so the log keeps the
                    // list's order.
                    AppDriver.PumpUntil(() => app.Opened.Length == i + 1);
                }
                Assert.Equal(new[] { Site + "help", Site + "support", Site + "help", Site + "about", Site + "buy" }, app.Opened);

                app.Form.PSTFilePath = app.WriteStore("mail", AppDriver.Folder("Inbox"));
                // On step 1, the toolbar's Next loads the store just as Start does.
                app.Get<ToolStripItem>("nextToolButton").PerformClick();
                AppDriver.PumpUntil(() => app.Get<Button>("BackButton").Enabled);
                Assert.Equal("wpSelFolder", app.Page);

                app.Get<ToolStripItem>("exitToolButton").PerformClick();
                Assert.True(app.Form.IsDisposed);
            }
        }
    }
}
