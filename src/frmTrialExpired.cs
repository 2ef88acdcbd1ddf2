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
            lblExpired.Dock = DockStyle.Fill;
            lblExpired.TextAlign = ContentAlignment.MiddleCenter;
            lblExpired.Text = "The trial period of Expert Blackjack Tutor has expired.";
            this.Controls.Add(lblExpired);
            this.BackColor = Color.FromArgb(248, 248, 255);
            this.ClientSize = new Size(340, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Trial Expired";
        }
    }
}
