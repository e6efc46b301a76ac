/*
 * Shows a fixed-size notice whose single OK button also acts as the cancel button. From load until
 * close, every idle pass rebuilds the label text from SelectedProduct, so a product assigned after
 * the dialog is shown still appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSTSplitter
{
    // Tells the user this is the demo edition; Form1 shows it as it loads.
    public class EvaluationsDlg : Form
    {
        private Label messageLabel;

        public Product SelectedProduct { get; set; }

        public EvaluationsDlg()
        {
            messageLabel = new Label();
            messageLabel.Dock = DockStyle.Fill;
            messageLabel.Padding = new Padding(12);
            Button okButton = new Button();
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(300, 150);
            okButton.Text = "OK";
            // Added before the label so it is at the front of the z-order; otherwise the label,
            // docked to fill the whole client area, would cover it.
            Controls.Add(okButton);
            Controls.Add(messageLabel);
            AcceptButton = okButton;
            // Escape also closes the dialog with DialogResult.OK, so callers cannot tell it apart
            // from pressing OK.
            CancelButton = okButton;
            ClientSize = new Size(390, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Text = "Demo Edition";
        }

        // The product information is filled in by Form1's activation check while this dialog is up.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Application.Idle is static and fires repeatedly, so the text is rewritten on each
            // idle pass rather than once.
            Application.Idle += ShowProduct;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Without this, the static event keeps the closed form alive and ShowProduct keeps
            // writing to its disposed label.
            Application.Idle -= ShowProduct;
            base.OnFormClosed(e);
        }

        private void ShowProduct(object sender, EventArgs e)
        {
            // SelectedProduct must be set before the first idle pass, or this throws a
            // NullReferenceException.
            messageLabel.Text = SelectedProduct.pd_title + " " + SelectedProduct.pd_version + "\n\nThis is the demo edition: it splits only the first 31 messages of each folder.";
        }
    }
}
