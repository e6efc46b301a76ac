using System.Drawing;
using System.Windows.Forms;

namespace PSTSplitter
{
    // The splash: the product's name and a status line.
    public class SplashForm : Form, ISplashForm
    {
        private Label statusLabel;

        public SplashForm()
        {
            Label nameLabel = new Label();
            nameLabel.Dock = DockStyle.Fill;
            nameLabel.Font = new Font(Font.FontFamily, 18F, FontStyle.Bold);
            nameLabel.Text = ProductDefaults.Title;
            nameLabel.TextAlign = ContentAlignment.MiddleCenter;
            statusLabel = new Label();
            statusLabel.Dock = DockStyle.Bottom;
            statusLabel.Height = 30;
            statusLabel.TextAlign = ContentAlignment.MiddleCenter;
            // The Fill label goes in before the docked status label. WinForms lays out the
            // last-added control first, so the status keeps its 30 pixels at the bottom and the
            // name fills the rest.
            Controls.Add(nameLabel);
            Controls.Add(statusLabel);
            BackColor = Color.White;
            ClientSize = new Size(420, 160);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = ProductDefaults.Title;
        }

        public void SetStatusInfo(string NewStatusInfo)
        {
            statusLabel.Text = NewStatusInfo;
            // Refresh paints at once, so a new status shows even while the UI thread is busy and
            // handles no paint messages.
            statusLabel.Refresh();
        }
    }
}
