// Stand-in for the AdvancedWizardControl library: no package registry serves it, so this is a
// small working wizard written from how the project calls it. It shows one page at a time and
// moves between pages on ClickNext/ClickBack; the wizard's own buttons and the page headers are
// hidden by the project's designer code, so their properties are only kept, nothing is drawn.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using AdvancedWizardControl.Enums;
using AdvancedWizardControl.EventArguments;
using AdvancedWizardControl.WizardPages;

namespace AdvancedWizardControl.Enums
{
    public enum ButtonLayoutKind
    {
        Default
    }
}

namespace AdvancedWizardControl.EventArguments
{
    public class WizardEventArgs : EventArgs
    {
        public WizardEventArgs(int currentPageIndex)
        {
            CurrentPageIndex = currentPageIndex;
            AllowPageChange = true;
        }

        public int CurrentPageIndex { get; private set; }
        public bool AllowPageChange { get; set; }
    }
}

namespace AdvancedWizardControl.WizardPages
{
    public class AdvancedWizardPage : Panel
    {
        public bool Header { get; set; }
        public Color HeaderBackgroundColor { get; set; }
        public Font HeaderFont { get; set; }
        public Image HeaderImage { get; set; }
        public bool HeaderImageVisible { get; set; }
        public string HeaderTitle { get; set; }
        public string SubTitle { get; set; }
        public Font SubTitleFont { get; set; }
        public int PreviousPage { get; set; }
    }
}

namespace AdvancedWizardControl.Wizard
{
    public class AdvancedWizard : Panel
    {
        private int currentIndex;

        public AdvancedWizard()
        {
            WizardPages = new WizardPageCollection(this);
        }

        public event EventHandler<WizardEventArgs> Next;
        public event EventHandler<WizardEventArgs> Back;

        public WizardPageCollection WizardPages { get; private set; }

        public bool BackButtonEnabled { get; set; }
        public string BackButtonText { get; set; }
        public ButtonLayoutKind ButtonLayout { get; set; }
        public bool ButtonsVisible { get; set; }
        public bool CancelButton { get; set; }
        public string CancelButtonText { get; set; }
        public bool CurrentPageIsFinishPage { get; set; }
        public bool FinishButton { get; set; }
        public bool FinishButtonEnabled { get; set; }
        public string FinishButtonText { get; set; }
        public FlatStyle FlatStyle { get; set; }
        public bool HelpButton { get; set; }
        public string HelpButtonText { get; set; }
        public bool NextButtonEnabled { get; set; }
        public string NextButtonText { get; set; }
        public bool ProcessKeys { get; set; }
        public bool TouchScreen { get; set; }

        public void ClickNext()
        {
            if (currentIndex >= WizardPages.Count)
            {
                return;
            }
            WizardEventArgs e = new WizardEventArgs(currentIndex);
            Next?.Invoke(this, e);
            if (e.AllowPageChange && currentIndex + 1 < WizardPages.Count)
            {
                ShowPage(currentIndex + 1);
            }
        }

        public void ClickBack()
        {
            if (currentIndex >= WizardPages.Count)
            {
                return;
            }
            WizardEventArgs e = new WizardEventArgs(currentIndex);
            Back?.Invoke(this, e);
            int target = WizardPages[currentIndex].PreviousPage;
            if (e.AllowPageChange && target >= 0 && target < WizardPages.Count)
            {
                ShowPage(target);
            }
        }

        private void ShowPage(int index)
        {
            currentIndex = index;
            for (int i = 0; i < WizardPages.Count; i++)
            {
                WizardPages[i].Visible = i == index;
            }
            if (index < WizardPages.Count)
            {
                WizardPages[index].BringToFront();
            }
        }

        public class WizardPageCollection : Collection<AdvancedWizardPage>
        {
            private readonly AdvancedWizard owner;

            internal WizardPageCollection(AdvancedWizard owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, AdvancedWizardPage item)
            {
                base.InsertItem(index, item);
                if (!owner.Controls.Contains(item))
                {
                    owner.Controls.Add(item);
                }
                owner.ShowPage(owner.currentIndex);
            }
        }
    }
}
