using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using PSTSplitter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PSTSplitter.Tests
{
    // Runs Form1 on the test's thread as the program shows it: each dialog that opens is answered with OK and
    // its text kept, xdg-open is a script that records what it was asked to open, and the product info key is new.
    internal sealed class AppDriver : IDisposable
    {
        /// <summary>
        /// Form1's private fields and methods are reached by name, so renaming one in Form1 breaks
        /// these tests only when they run.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pstsplit-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Dialogs = new List<string>();
        public readonly Form1 Form;
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        public AppDriver()
        {
            Directory.CreateDirectory(Dir);
            // The script appends each argument it gets to the opened file, one line per call, and
            // Opened reads them back in that order.
            File.WriteAllText(Path.Combine(Dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + Path.Combine(Dir, "opened") + "\"\n");
            // WriteAllText sets no execute bit. The wait makes the script runnable before Form1
            // can open anything.
            Process.Start("chmod", "+x \"" + Path.Combine(Dir, "xdg-open") + "\"").WaitForExit();
            // Put first so that this xdg-open is found before the system's; Dispose removes
            // exactly this prefix.
            Environment.SetEnvironmentVariable("PATH", Dir + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // Every driver starts with no saved product info; false means a missing key is no
            // error.
            Registry.CurrentUser.DeleteSubKeyTree(StringResources.StringTable.GetString(7096), false);
            answerer.Interval = 50;
            answerer.Tick += AnswerDialogs;
            // The timer is started before Form1 is built, so a dialog raised during start-up is
            // answered too.
            answerer.Start();
            Form = new Form1();
            Form.Show();
            // Waits until start-up has put (DEMO) into the caption.
            PumpUntil(() => Form.Text.Contains("(DEMO)"));
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Any).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, Any).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, Any).Invoke(Form, args);
        }

        public string Page
        {
            // First throws when no page is visible.
            get { return Get<AdvancedWizardControl.Wizard.AdvancedWizard>("Wizard").WizardPages.First(p => p.Visible).Name; }
        }

        public string[] Opened
        {
            get { string log = Path.Combine(Dir, "opened"); return File.Exists(log) ? File.ReadAllLines(log) : new string[0]; }
        }

        // The footer's Start button.
        public void Start()
        {
            Get<Button>("StartButton").PerformClick();
            Application.DoEvents();
        }

        // Step 1 to step 2: the file's folder tree, loaded in the background.
        public void OpenStore(string path)
        {
            Form.PSTFilePath = path;
            Start();
            // An enabled Back button is taken as the sign that the tree has finished loading.
            PumpUntil(() => Get<Button>("BackButton").Enabled);
        }

        // Steps 2 to 6: split options as they are set, an output folder, then the split until the finished page.
        public string Split(Action<AppDriver> options = null, Action<AppDriver> beforeSplit = null)
        {
            Start();
            if (options != null)
                options(this);
            Start();
            // Ends with the separator, because the tests compare OutputLabel and the opened path
            // against this exact string.
            string output = Path.Combine(Dir, "out") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(output);
            // Set on the field rather than through the form's controls.
            Set("OutputPath", output);
            if (beforeSplit != null)
                beforeSplit(this);
            Start();
            PumpUntil(() => Page == "wpFinish");
            return output;
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Pumps messages on this thread so that timer ticks and work posted back to the form
            // run. After 60 seconds it throws TimeoutException.
            while (!done())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // A store in the stand-in's XML format: the root folder holding the given folders.
        public string WriteStore(string name, params XElement[] folders)
        {
            string path = Path.Combine(Dir, name + ".pst");
            new XElement("pst", new XAttribute("name", name), folders).Save(path);
            return path;
        }

        public static XElement Folder(string name, params XElement[] content)
        {
            return new XElement("folder", new XAttribute("name", name), new XAttribute("class", "IPF.Note"), content);
        }

        public static XElement Message(string subject, long size = 1024, string delivery = "2024-01-01T10:00:00", string sender = "Ann Lee", string senderEmail = "ann@example.com", params XElement[] recipients)
        {
            return new XElement("message", new XAttribute("subject", subject), new XAttribute("sender", sender), new XAttribute("senderEmail", senderEmail),
                new XAttribute("delivery", delivery), new XAttribute("size", size), recipients);
        }

        public static XElement[] Messages(string prefix, int count, long size = 1024)
        {
            return Enumerable.Range(1, count).Select(i => Message(prefix + " " + i, size)).ToArray();
        }

        // Each output file's folder paths and their messages' subjects.
        public static Dictionary<string, string[]> Read(string file)
        {
            Dictionary<string, string[]> folders = new Dictionary<string, string[]>();
            foreach (XElement folder in XDocument.Load(file).Descendants("folder"))
            {
                string path = string.Join("/", folder.AncestorsAndSelf("folder").Reverse().Select(f => (string)f.Attribute("name")));
                folders[path] = folder.Elements("message").Select(m => (string)m.Attribute("subject")).ToArray();
            }
            return folders;
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // Copied to a list first, since closing a dialog changes OpenForms. msgbox_text is
            // used when the dialog has it, otherwise its caption; setting DialogResult closes a
            // modal form.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", Any);
                Dialogs.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                dialog.DialogResult = DialogResult.OK;
            }
        }

        public void Dispose()
        {
            // The timer stops first so that nothing is answered while the form is torn down; the
            // registry key and folder go last.
            answerer.Dispose();
            Form.Dispose();
            Application.DoEvents();
            Environment.SetEnvironmentVariable("PATH", Environment.GetEnvironmentVariable("PATH").Replace(Dir + Path.PathSeparator, ""));
            Registry.CurrentUser.DeleteSubKeyTree(StringResources.StringTable.GetString(7096), false);
            Directory.Delete(Dir, true);
        }
    }
}
