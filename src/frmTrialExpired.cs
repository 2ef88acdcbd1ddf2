/*
 * Builds the trial-expired notice in code: a centred label and an OK button that ends the dialog
 * with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Expert_Blackjack_Tutor
{
    /// <summary>
    /// The window shown when the trial period is over.
    /// </summary>
    public class frmTrialExpired : Form
    {
        public frmTrialExpired()
        {
            Label lblExpired = new Label();
            lblExpired.Location = new Point(12, 20);
            lblExpired.Size = new Size(316, 30);
            lblExpired.TextAlign = ContentAlignment.MiddleCenter;
            lblExpired.Text = "The trial period of Expert Blackjack Tutor has expired.";

            Button btnOK = new Button();
            btnOK.Location = new Point(132, 64);
            btnOK.Size = new Size(75, 26);
            btnOK.Text = "OK";
            // Setting DialogResult lets OK end ShowDialog without a click handler.
            btnOK.DialogResult = DialogResult.OK;

            this.Controls.Add(lblExpired);
            this.Controls.Add(btnOK);
            // Pressing Enter clicks OK as well.
            this.AcceptButton = btnOK;
            this.BackColor = Color.FromArgb(248, 248, 255);
            this.ClientSize = new Size(340, 104);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Trial Expired";
        }

        // The window is modal, so it is read before the program ends.
        public new void Show()
        {
            // Show is hidden with new, not overridden, so only a call through a frmTrialExpired
            // reference reaches this version. A call through a Form reference runs the base Show,
            // which does not block.
            ShowDialog();
        }
    }
}
