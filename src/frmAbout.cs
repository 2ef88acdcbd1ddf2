/*
 * Builds the About window in code: a centred label with the program's name and
 * Application.ProductVersion, and an OK button. When the user closes the window it is hidden
 * instead, so the same instance can be shown again. Other close reasons, such as the application
 * ending, still close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Expert_Blackjack_Tutor
{
    /// <summary>
    /// The About window: the program's name and version. Closing it only hides it.
    /// </summary>
    public class frmAbout : Form
    {
        public frmAbout()
        {
            Label lblName = new Label();
            lblName.AutoSize = false;
            lblName.Location = new Point(12, 20);
            lblName.Size = new Size(276, 50);
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            lblName.Text = "Expert Blackjack Tutor" + Environment.NewLine + "Version " + Application.ProductVersion;

            Button btnOK = new Button();
            btnOK.Location = new Point(112, 84);
            btnOK.Size = new Size(75, 26);
            btnOK.Text = "OK";
            // OK only hides the window, the same as the close box below.
            btnOK.Click += delegate { this.Hide(); };

            this.Controls.Add(lblName);
            this.Controls.Add(btnOK);
            // Pressing Enter clicks OK.
            this.AcceptButton = btnOK;
            this.BackColor = Color.FromArgb(248, 248, 255);
            this.ClientSize = new Size(300, 124);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About Expert Blackjack Tutor";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a user's close becomes a hide; the base handler runs in either case.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
