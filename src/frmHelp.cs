using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Expert_Blackjack_Tutor
{
    /// <summary>
    /// The help window: shows the help file's text beside the main window.
    /// </summary>
    public class frmHelp : Form
    {
        private readonly MainForm mainForm;
        private readonly TextBox txtHelp;

        public frmHelp(MainForm mainForm)
        {
            this.mainForm = mainForm;
            this.txtHelp = new TextBox();
            this.txtHelp.Dock = DockStyle.Fill;
            this.txtHelp.Multiline = true;
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = ScrollBars.Vertical;
            this.txtHelp.BackColor = Color.White;
            this.Controls.Add(this.txtHelp);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Expert Blackjack Tutor Help";
            this.Width = 360;
        }

        // The markup is left out, so the page reads as plain text.
        public void showFile(string path)
        {
            string text = Regex.Replace(File.ReadAllText(path), "<[^>]*>", "");
            text = WebUtility.HtmlDecode(text).Trim();
            txtHelp.Text = Regex.Replace(text, "\r?\n", Environment.NewLine);
            txtHelp.Select(0, 0);
            AdjustToMainForm();
        }

        // The window stands at the main window's right edge, as tall as it.
        public void AdjustToMainForm()
        {
            this.Location = new Point(mainForm.Right, mainForm.Top);
            this.Height = mainForm.Height;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                mainForm.helpShowing = false;
            }
            base.OnFormClosing(e);
        }
    }
}
