/*
 * Shows a fixed-size dialog, centred on its parent, with one label above an OK and a Cancel
 * button. Callers set IsCikis and BekleyenIsCikis before showing it, and OnLoad puts them into the
 * label on two lines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Reports
{
    /// <summary>
    /// The confirmation the main window shows from its link and its licence notices: the two
    /// texts it fills, OK or Cancel. LastException holds a failure of the confirmed step.
    /// </summary>
    public class LinkNamesForm : BaseForm
    {
        private readonly LabelControl messageLabel = new LabelControl();

        public string IsCikis { get; set; }
        public string BekleyenIsCikis { get; set; }
        public bool IsHomepageIconClicked { get; set; }
        public bool IsHomepageLinkControlButtonClicked { get; set; }
        public bool IsFromHomePage { get; set; }
        public Exception LastException { get; set; }

        public LinkNamesForm()
        {
            var okButton = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(160, 96), Size = new Size(80, 24) };
            var cancelButton = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(248, 96), Size = new Size(80, 24) };
            messageLabel.Location = new Point(12, 12);
            messageLabel.Size = new Size(316, 72);
            Controls.AddRange(new Control[] { messageLabel, okButton, cancelButton });
            // AcceptButton and CancelButton make Enter and Escape act as OK and Cancel. Each
            // button's DialogResult ends a modal ShowDialog with that result.
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(340, 132);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The texts are read only once, at load, so changing them after the form is shown does
            // not update the label. A null text adds nothing, which leaves just the line break.
            messageLabel.Text = IsCikis + Environment.NewLine + BekleyenIsCikis;
            base.OnLoad(e);
        }
    }
}
