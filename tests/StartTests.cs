/*
 * Tests the splitter's start-up through AppDriver by pumping messages until dialogs are recorded,
 * then checking titles, dialog texts, wizard pages and controls.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PSTSplitter.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheDemoTitleTheEvaluationDialogAndStepOne()
        {
            // The splash is shown first so the last assertion can check that it has closed.
            Splasher.Show(typeof(SplashForm));
            using (AppDriver app = new AppDriver())
            {
                // The demo notice is the first recorded dialog, so the checks below run only after
                // it appears.
                AppDriver.PumpUntil(() => app.Dialogs.Count > 0);
                Assert.Equal("Visual PST Splitter (DEMO) 2.0", app.Form.Text);
                Assert.Equal(new[] { "Demo Edition" }, app.Dialogs);
                Assert.Equal("wpOpenPST", app.Page);
                Assert.Equal("1 GB", app.Get<ComboBox>("SplitSizeBox").Text);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is SplashForm);
            }
        }

        [Fact]
        public void StartNeedsAFileThenShowsTheFoldersAndBackReturns()
        {
            using (AppDriver app = new AppDriver())
            {
                AppDriver.PumpUntil(() => app.Dialogs.Count > 0);
                app.Start();
                // Starting with no file open records a second dialog, and the wizard stays on the
                // first page.
                AppDriver.PumpUntil(() => app.Dialogs.Count > 1);
                Assert.Equal("Please select the PST file to process.", app.Dialogs[1]);
                Assert.Equal("wpOpenPST", app.Page);

                // Opening a written store moves the wizard to folder selection.
                app.OpenStore(app.WriteStore("mail", AppDriver.Folder("Inbox", AppDriver.Messages("Hello", 2))));
                Assert.Equal("wpSelFolder", app.Page);
                app.Get<Button>("BackButton").PerformClick();
                Assert.Equal("wpOpenPST", app.Page);
            }
        }
    }
}
