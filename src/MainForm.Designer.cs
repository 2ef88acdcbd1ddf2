namespace Expert_Blackjack_Tutor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDealerInfo = new System.Windows.Forms.Panel();
            this.pnlHints = new System.Windows.Forms.Panel();
            this.pnlPlayerInfo = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSurrender = new System.Windows.Forms.Button();
            this.btnSplit = new System.Windows.Forms.Button();
            this.btnStay = new System.Windows.Forms.Button();
            this.btnHit = new System.Windows.Forms.Button();
            this.btnDblDown = new System.Windows.Forms.Button();
            this.grpDealersHand = new System.Windows.Forms.GroupBox();
            this.grpPlayersHand = new System.Windows.Forms.GroupBox();
            this.cbCardHints = new System.Windows.Forms.CheckBox();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.lblDealersCards = new System.Windows.Forms.Label();
            this.lblDealersNewCard = new System.Windows.Forms.Label();
            this.lblDealersBlackjackValue = new System.Windows.Forms.Label();
            this.lblPlayersCards = new System.Windows.Forms.Label();
            this.lblPlayersNewCard = new System.Windows.Forms.Label();
            this.lblPlayersBlackjackValue = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.txtBet = new System.Windows.Forms.TextBox();
            this.lblBet = new System.Windows.Forms.Label();
            this.lblCasinoLocation = new System.Windows.Forms.Label();
            this.txtDealersCards = new System.Windows.Forms.Label();
            this.txtDealersNewCard = new System.Windows.Forms.Label();
            this.txtPlayersCards = new System.Windows.Forms.Label();
            this.txtPlayersNewCard = new System.Windows.Forms.Label();
            this.txtPlayersBlackjackValue = new System.Windows.Forms.Label();
            this.btnDeal = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.grpHandTwo = new System.Windows.Forms.GroupBox();
            this.lblSplit = new System.Windows.Forms.Label();
            this.txtHandTwoBlackjackValue = new System.Windows.Forms.Label();
            this.lblHandTwoBlackjackValue = new System.Windows.Forms.Label();
            this.txtHintText = new System.Windows.Forms.TextBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.txtHint = new System.Windows.Forms.TextBox();
            this.pnlBets = new System.Windows.Forms.Panel();
            this.txtTrueCount = new System.Windows.Forms.TextBox();
            this.txtUnitBet = new System.Windows.Forms.TextBox();
            this.cbBetHints = new System.Windows.Forms.CheckBox();
            this.lblHand = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblDealersUpCards = new System.Windows.Forms.Label();
            this.txtDealersUpCards = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtDealersBlackjackValue = new System.Windows.Forms.Label();
            this.cbVoice = new System.Windows.Forms.CheckBox();
            this.dlrPicBox1 = new System.Windows.Forms.PictureBox();
            this.dlrPicBox2 = new System.Windows.Forms.PictureBox();
            this.dlrPicBox3 = new System.Windows.Forms.PictureBox();
            this.dlrPicBox4 = new System.Windows.Forms.PictureBox();
            this.dlrPicBox5 = new System.Windows.Forms.PictureBox();
            this.dlrPicBox6 = new System.Windows.Forms.PictureBox();
            this.dlrPicBox7 = new System.Windows.Forms.PictureBox();
            this.dlrPicBox8 = new System.Windows.Forms.PictureBox();
            this.plrPicBox1 = new System.Windows.Forms.PictureBox();
            this.plrPicBox2 = new System.Windows.Forms.PictureBox();
            this.plrPicBox3 = new System.Windows.Forms.PictureBox();
            this.plrPicBox4 = new System.Windows.Forms.PictureBox();
            this.plrPicBox5 = new System.Windows.Forms.PictureBox();
            this.plrPicBox6 = new System.Windows.Forms.PictureBox();
            this.plrPicBox7 = new System.Windows.Forms.PictureBox();
            this.plrPicBox8 = new System.Windows.Forms.PictureBox();
            this.plrPicBox9 = new System.Windows.Forms.PictureBox();
            this.plrPicBox10 = new System.Windows.Forms.PictureBox();
            this.plrPicBox11 = new System.Windows.Forms.PictureBox();
            this.plrPicBox12 = new System.Windows.Forms.PictureBox();
            this.plrPicBox13 = new System.Windows.Forms.PictureBox();
            this.plrPicBox14 = new System.Windows.Forms.PictureBox();
            this.plrPicBox15 = new System.Windows.Forms.PictureBox();
            this.plrPicBox16 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpDealersHand.SuspendLayout();
            this.grpPlayersHand.SuspendLayout();
            this.grpHandTwo.SuspendLayout();
            this.pnlDealerInfo.SuspendLayout();
            this.pnlPlayerInfo.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlHints.SuspendLayout();
            this.pnlBets.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 24);
            this.menuStrip1.Text = "menuStrip1";
            //
            // aboutToolStripMenuItem
            //
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // lblCasinoLocation
            //
            this.lblCasinoLocation.AutoSize = true;
            this.lblCasinoLocation.Location = new System.Drawing.Point(12, 36);
            this.lblCasinoLocation.Name = "lblCasinoLocation";
            this.lblCasinoLocation.Text = "Casino location:";
            //
            // cmbLocation
            //
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.Items.AddRange(new object[] {
            "Vegas Strip - Surrender Allowed",
            "Vegas Strip - No Surrender",
            "Vegas Downtown - No Double On Split",
            "Vegas Downtown - Double On Split",
            "Reno/Tahoe - Single Deck",
            "Reno/Tahoe - Multiple Deck",
            "Atlantic City",
            "Riverboat - Surrender Option",
            "Riverboat - No Surrender",
            "Indian Reservation - Surrender Option",
            "Indian Reservation - No Surrender",
            "Europe"});
            this.cmbLocation.Location = new System.Drawing.Point(110, 32);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(270, 21);
            this.cmbLocation.TabIndex = 0;
            this.cmbLocation.SelectedIndexChanged += new System.EventHandler(this.cmbLocation_SelectedIndexChanged);
            //
            // lblLocation
            //
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(400, 36);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "";
            this.lblLocation.Visible = false;
            this.lblLocation.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblLocation.ForeColor = System.Drawing.Color.DarkGreen;
            //
            // btnHelp
            //
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnHelp.Location = new System.Drawing.Point(806, 28);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(82, 30);
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            //
            // lblBet
            //
            this.lblBet.AutoSize = true;
            this.lblBet.Location = new System.Drawing.Point(12, 68);
            this.lblBet.Name = "lblBet";
            this.lblBet.Text = "Bet $";
            //
            // txtBet
            //
            this.txtBet.Location = new System.Drawing.Point(60, 64);
            this.txtBet.Name = "txtBet";
            this.txtBet.Size = new System.Drawing.Size(60, 20);
            this.txtBet.TabIndex = 1;
            this.txtBet.TextChanged += new System.EventHandler(this.txtBet_TextChanged);
            this.txtBet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBet_KeyPress);
            //
            // lblMoney
            //
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(140, 68);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "$100";
            this.lblMoney.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            //
            // cbCardHints
            //
            this.cbCardHints.AutoSize = true;
            this.cbCardHints.Location = new System.Drawing.Point(250, 66);
            this.cbCardHints.Name = "cbCardHints";
            this.cbCardHints.Text = "Card Hints";
            this.cbCardHints.Visible = false;
            this.cbCardHints.CheckedChanged += new System.EventHandler(this.cbCardHints_CheckedChanged);
            //
            // cbBetHints
            //
            this.cbBetHints.AutoSize = true;
            this.cbBetHints.Location = new System.Drawing.Point(360, 66);
            this.cbBetHints.Name = "cbBetHints";
            this.cbBetHints.Text = "Bet Hints";
            this.cbBetHints.Visible = false;
            this.cbBetHints.CheckedChanged += new System.EventHandler(this.cbBetHints_CheckedChanged);
            //
            // cbVoice
            //
            this.cbVoice.AutoSize = true;
            this.cbVoice.Location = new System.Drawing.Point(470, 66);
            this.cbVoice.Name = "cbVoice";
            this.cbVoice.Text = "Voice";
            //
            // splitContainer1
            //
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(12, 96);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.grpDealersHand);
            this.splitContainer1.Panel2.Controls.Add(this.grpPlayersHand);
            this.splitContainer1.Panel2.Controls.Add(this.grpHandTwo);
            this.splitContainer1.Size = new System.Drawing.Size(600, 360);
            this.splitContainer1.SplitterDistance = 115;
            this.splitContainer1.TabStop = false;
            //
            // grpDealersHand
            //
            this.grpDealersHand.BackColor = System.Drawing.Color.DarkGreen;
            this.grpDealersHand.Controls.Add(this.dlrPicBox1);
            this.grpDealersHand.Controls.Add(this.dlrPicBox2);
            this.grpDealersHand.Controls.Add(this.dlrPicBox3);
            this.grpDealersHand.Controls.Add(this.dlrPicBox4);
            this.grpDealersHand.Controls.Add(this.dlrPicBox5);
            this.grpDealersHand.Controls.Add(this.dlrPicBox6);
            this.grpDealersHand.Controls.Add(this.dlrPicBox7);
            this.grpDealersHand.Controls.Add(this.dlrPicBox8);
            this.grpDealersHand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDealersHand.ForeColor = System.Drawing.Color.White;
            this.grpDealersHand.Name = "grpDealersHand";
            this.grpDealersHand.Text = "Dealer's Hand";
            //
            // grpPlayersHand
            //
            this.grpPlayersHand.BackColor = System.Drawing.Color.DarkGreen;
            this.grpPlayersHand.Controls.Add(this.plrPicBox1);
            this.grpPlayersHand.Controls.Add(this.plrPicBox2);
            this.grpPlayersHand.Controls.Add(this.plrPicBox3);
            this.grpPlayersHand.Controls.Add(this.plrPicBox4);
            this.grpPlayersHand.Controls.Add(this.plrPicBox5);
            this.grpPlayersHand.Controls.Add(this.plrPicBox6);
            this.grpPlayersHand.Controls.Add(this.plrPicBox7);
            this.grpPlayersHand.Controls.Add(this.plrPicBox8);
            this.grpPlayersHand.ForeColor = System.Drawing.Color.White;
            this.grpPlayersHand.Location = new System.Drawing.Point(0, 0);
            this.grpPlayersHand.Name = "grpPlayersHand";
            this.grpPlayersHand.Size = new System.Drawing.Size(600, 115);
            this.grpPlayersHand.Text = "Player's Hand";
            //
            // grpHandTwo
            //
            this.grpHandTwo.BackColor = System.Drawing.Color.DarkGreen;
            this.grpHandTwo.Controls.Add(this.plrPicBox9);
            this.grpHandTwo.Controls.Add(this.plrPicBox10);
            this.grpHandTwo.Controls.Add(this.plrPicBox11);
            this.grpHandTwo.Controls.Add(this.plrPicBox12);
            this.grpHandTwo.Controls.Add(this.plrPicBox13);
            this.grpHandTwo.Controls.Add(this.plrPicBox14);
            this.grpHandTwo.Controls.Add(this.plrPicBox15);
            this.grpHandTwo.Controls.Add(this.plrPicBox16);
            this.grpHandTwo.ForeColor = System.Drawing.Color.White;
            this.grpHandTwo.Location = new System.Drawing.Point(0, 125);
            this.grpHandTwo.Name = "grpHandTwo";
            this.grpHandTwo.Size = new System.Drawing.Size(600, 115);
            this.grpHandTwo.Text = "Player's Hand Two";
            this.grpHandTwo.Visible = false;
            //
            // dlrPicBox1
            //
            this.dlrPicBox1.Location = new System.Drawing.Point(10, 20);
            this.dlrPicBox1.Name = "dlrPicBox1";
            this.dlrPicBox1.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox1.TabStop = false;
            //
            // dlrPicBox2
            //
            this.dlrPicBox2.Location = new System.Drawing.Point(82, 20);
            this.dlrPicBox2.Name = "dlrPicBox2";
            this.dlrPicBox2.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox2.TabStop = false;
            //
            // dlrPicBox3
            //
            this.dlrPicBox3.Location = new System.Drawing.Point(154, 20);
            this.dlrPicBox3.Name = "dlrPicBox3";
            this.dlrPicBox3.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox3.TabStop = false;
            //
            // dlrPicBox4
            //
            this.dlrPicBox4.Location = new System.Drawing.Point(226, 20);
            this.dlrPicBox4.Name = "dlrPicBox4";
            this.dlrPicBox4.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox4.TabStop = false;
            //
            // dlrPicBox5
            //
            this.dlrPicBox5.Location = new System.Drawing.Point(298, 20);
            this.dlrPicBox5.Name = "dlrPicBox5";
            this.dlrPicBox5.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox5.TabStop = false;
            //
            // dlrPicBox6
            //
            this.dlrPicBox6.Location = new System.Drawing.Point(370, 20);
            this.dlrPicBox6.Name = "dlrPicBox6";
            this.dlrPicBox6.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox6.TabStop = false;
            //
            // dlrPicBox7
            //
            this.dlrPicBox7.Location = new System.Drawing.Point(442, 20);
            this.dlrPicBox7.Name = "dlrPicBox7";
            this.dlrPicBox7.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox7.TabStop = false;
            //
            // dlrPicBox8
            //
            this.dlrPicBox8.Location = new System.Drawing.Point(514, 20);
            this.dlrPicBox8.Name = "dlrPicBox8";
            this.dlrPicBox8.Size = new System.Drawing.Size(60, 84);
            this.dlrPicBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dlrPicBox8.TabStop = false;
            //
            // plrPicBox1
            //
            this.plrPicBox1.Location = new System.Drawing.Point(10, 20);
            this.plrPicBox1.Name = "plrPicBox1";
            this.plrPicBox1.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox1.TabStop = false;
            //
            // plrPicBox2
            //
            this.plrPicBox2.Location = new System.Drawing.Point(82, 20);
            this.plrPicBox2.Name = "plrPicBox2";
            this.plrPicBox2.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox2.TabStop = false;
            //
            // plrPicBox3
            //
            this.plrPicBox3.Location = new System.Drawing.Point(154, 20);
            this.plrPicBox3.Name = "plrPicBox3";
            this.plrPicBox3.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox3.TabStop = false;
            //
            // plrPicBox4
            //
            this.plrPicBox4.Location = new System.Drawing.Point(226, 20);
            this.plrPicBox4.Name = "plrPicBox4";
            this.plrPicBox4.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox4.TabStop = false;
            //
            // plrPicBox5
            //
            this.plrPicBox5.Location = new System.Drawing.Point(298, 20);
            this.plrPicBox5.Name = "plrPicBox5";
            this.plrPicBox5.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox5.TabStop = false;
            //
            // plrPicBox6
            //
            this.plrPicBox6.Location = new System.Drawing.Point(370, 20);
            this.plrPicBox6.Name = "plrPicBox6";
            this.plrPicBox6.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox6.TabStop = false;
            //
            // plrPicBox7
            //
            this.plrPicBox7.Location = new System.Drawing.Point(442, 20);
            this.plrPicBox7.Name = "plrPicBox7";
            this.plrPicBox7.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox7.TabStop = false;
            //
            // plrPicBox8
            //
            this.plrPicBox8.Location = new System.Drawing.Point(514, 20);
            this.plrPicBox8.Name = "plrPicBox8";
            this.plrPicBox8.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox8.TabStop = false;
            //
            // plrPicBox9
            //
            this.plrPicBox9.Location = new System.Drawing.Point(10, 20);
            this.plrPicBox9.Name = "plrPicBox9";
            this.plrPicBox9.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox9.TabStop = false;
            //
            // plrPicBox10
            //
            this.plrPicBox10.Location = new System.Drawing.Point(82, 20);
            this.plrPicBox10.Name = "plrPicBox10";
            this.plrPicBox10.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox10.TabStop = false;
            //
            // plrPicBox11
            //
            this.plrPicBox11.Location = new System.Drawing.Point(154, 20);
            this.plrPicBox11.Name = "plrPicBox11";
            this.plrPicBox11.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox11.TabStop = false;
            //
            // plrPicBox12
            //
            this.plrPicBox12.Location = new System.Drawing.Point(226, 20);
            this.plrPicBox12.Name = "plrPicBox12";
            this.plrPicBox12.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox12.TabStop = false;
            //
            // plrPicBox13
            //
            this.plrPicBox13.Location = new System.Drawing.Point(298, 20);
            this.plrPicBox13.Name = "plrPicBox13";
            this.plrPicBox13.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox13.TabStop = false;
            //
            // plrPicBox14
            //
            this.plrPicBox14.Location = new System.Drawing.Point(370, 20);
            this.plrPicBox14.Name = "plrPicBox14";
            this.plrPicBox14.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox14.TabStop = false;
            //
            // plrPicBox15
            //
            this.plrPicBox15.Location = new System.Drawing.Point(442, 20);
            this.plrPicBox15.Name = "plrPicBox15";
            this.plrPicBox15.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox15.TabStop = false;
            //
            // plrPicBox16
            //
            this.plrPicBox16.Location = new System.Drawing.Point(514, 20);
            this.plrPicBox16.Name = "plrPicBox16";
            this.plrPicBox16.Size = new System.Drawing.Size(60, 84);
            this.plrPicBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.plrPicBox16.TabStop = false;
            //
            // pnlDealerInfo
            //
            this.pnlDealerInfo.Controls.Add(this.lblDealersCards);
            this.pnlDealerInfo.Controls.Add(this.txtDealersCards);
            this.pnlDealerInfo.Controls.Add(this.lblDealersNewCard);
            this.pnlDealerInfo.Controls.Add(this.txtDealersNewCard);
            this.pnlDealerInfo.Controls.Add(this.lblDealersUpCards);
            this.pnlDealerInfo.Controls.Add(this.txtDealersUpCards);
            this.pnlDealerInfo.Controls.Add(this.lblDealersBlackjackValue);
            this.pnlDealerInfo.Controls.Add(this.txtDealersBlackjackValue);
            this.pnlDealerInfo.Location = new System.Drawing.Point(630, 96);
            this.pnlDealerInfo.Name = "pnlDealerInfo";
            this.pnlDealerInfo.Size = new System.Drawing.Size(260, 160);
            //
            // lblDealersCards
            //
            this.lblDealersCards.AutoSize = true;
            this.lblDealersCards.Location = new System.Drawing.Point(0, 0);
            this.lblDealersCards.Name = "lblDealersCards";
            this.lblDealersCards.Text = "Dealer's Cards";
            this.lblDealersCards.Visible = false;
            //
            // txtDealersCards
            //
            this.txtDealersCards.Location = new System.Drawing.Point(0, 18);
            this.txtDealersCards.Name = "txtDealersCards";
            this.txtDealersCards.Size = new System.Drawing.Size(255, 64);
            this.txtDealersCards.Text = "";
            this.txtDealersCards.Visible = false;
            //
            // lblDealersNewCard
            //
            this.lblDealersNewCard.AutoSize = true;
            this.lblDealersNewCard.Location = new System.Drawing.Point(0, 88);
            this.lblDealersNewCard.Name = "lblDealersNewCard";
            this.lblDealersNewCard.Text = "Dealer's New Card";
            //
            // txtDealersNewCard
            //
            this.txtDealersNewCard.Location = new System.Drawing.Point(150, 88);
            this.txtDealersNewCard.Name = "txtDealersNewCard";
            this.txtDealersNewCard.Size = new System.Drawing.Size(105, 16);
            this.txtDealersNewCard.Text = "";
            //
            // lblDealersUpCards
            //
            this.lblDealersUpCards.AutoSize = true;
            this.lblDealersUpCards.Location = new System.Drawing.Point(0, 110);
            this.lblDealersUpCards.Name = "lblDealersUpCards";
            this.lblDealersUpCards.Text = "Dealer's Up Cards Total";
            this.lblDealersUpCards.Visible = false;
            //
            // txtDealersUpCards
            //
            this.txtDealersUpCards.Location = new System.Drawing.Point(150, 110);
            this.txtDealersUpCards.Name = "txtDealersUpCards";
            this.txtDealersUpCards.Size = new System.Drawing.Size(105, 16);
            this.txtDealersUpCards.Text = "";
            this.txtDealersUpCards.Visible = false;
            //
            // lblDealersBlackjackValue
            //
            this.lblDealersBlackjackValue.AutoSize = true;
            this.lblDealersBlackjackValue.Location = new System.Drawing.Point(0, 132);
            this.lblDealersBlackjackValue.Name = "lblDealersBlackjackValue";
            this.lblDealersBlackjackValue.Text = "Dealer's Blackjack Value";
            this.lblDealersBlackjackValue.Visible = false;
            //
            // txtDealersBlackjackValue
            //
            this.txtDealersBlackjackValue.Location = new System.Drawing.Point(150, 132);
            this.txtDealersBlackjackValue.Name = "txtDealersBlackjackValue";
            this.txtDealersBlackjackValue.Size = new System.Drawing.Size(105, 16);
            this.txtDealersBlackjackValue.Text = "";
            this.txtDealersBlackjackValue.Visible = false;
            //
            // pnlPlayerInfo
            //
            this.pnlPlayerInfo.Controls.Add(this.lblPlayersCards);
            this.pnlPlayerInfo.Controls.Add(this.txtPlayersCards);
            this.pnlPlayerInfo.Controls.Add(this.lblPlayersNewCard);
            this.pnlPlayerInfo.Controls.Add(this.txtPlayersNewCard);
            this.pnlPlayerInfo.Controls.Add(this.lblPlayersBlackjackValue);
            this.pnlPlayerInfo.Controls.Add(this.txtPlayersBlackjackValue);
            this.pnlPlayerInfo.Controls.Add(this.lblHandTwoBlackjackValue);
            this.pnlPlayerInfo.Controls.Add(this.txtHandTwoBlackjackValue);
            this.pnlPlayerInfo.Controls.Add(this.lblHand);
            this.pnlPlayerInfo.Controls.Add(this.lblSplit);
            this.pnlPlayerInfo.Location = new System.Drawing.Point(630, 266);
            this.pnlPlayerInfo.Name = "pnlPlayerInfo";
            this.pnlPlayerInfo.Size = new System.Drawing.Size(260, 190);
            //
            // lblPlayersCards
            //
            this.lblPlayersCards.AutoSize = true;
            this.lblPlayersCards.Location = new System.Drawing.Point(0, 0);
            this.lblPlayersCards.Name = "lblPlayersCards";
            this.lblPlayersCards.Text = "Player's Cards";
            this.lblPlayersCards.Visible = false;
            //
            // txtPlayersCards
            //
            this.txtPlayersCards.Location = new System.Drawing.Point(0, 18);
            this.txtPlayersCards.Name = "txtPlayersCards";
            this.txtPlayersCards.Size = new System.Drawing.Size(255, 64);
            this.txtPlayersCards.Text = "";
            this.txtPlayersCards.Visible = false;
            //
            // lblPlayersNewCard
            //
            this.lblPlayersNewCard.AutoSize = true;
            this.lblPlayersNewCard.Location = new System.Drawing.Point(0, 88);
            this.lblPlayersNewCard.Name = "lblPlayersNewCard";
            this.lblPlayersNewCard.Text = "Player's New Card";
            //
            // txtPlayersNewCard
            //
            this.txtPlayersNewCard.Location = new System.Drawing.Point(150, 88);
            this.txtPlayersNewCard.Name = "txtPlayersNewCard";
            this.txtPlayersNewCard.Size = new System.Drawing.Size(105, 16);
            this.txtPlayersNewCard.Text = "";
            //
            // lblPlayersBlackjackValue
            //
            this.lblPlayersBlackjackValue.AutoSize = true;
            this.lblPlayersBlackjackValue.Location = new System.Drawing.Point(0, 110);
            this.lblPlayersBlackjackValue.Name = "lblPlayersBlackjackValue";
            this.lblPlayersBlackjackValue.Text = "Player's Blackjack Value";
            this.lblPlayersBlackjackValue.Visible = false;
            //
            // txtPlayersBlackjackValue
            //
            this.txtPlayersBlackjackValue.Location = new System.Drawing.Point(150, 110);
            this.txtPlayersBlackjackValue.Name = "txtPlayersBlackjackValue";
            this.txtPlayersBlackjackValue.Size = new System.Drawing.Size(105, 16);
            this.txtPlayersBlackjackValue.Text = "";
            this.txtPlayersBlackjackValue.Visible = false;
            //
            // lblHandTwoBlackjackValue
            //
            this.lblHandTwoBlackjackValue.AutoSize = true;
            this.lblHandTwoBlackjackValue.Location = new System.Drawing.Point(0, 132);
            this.lblHandTwoBlackjackValue.Name = "lblHandTwoBlackjackValue";
            this.lblHandTwoBlackjackValue.Text = "Hand Two Blackjack Value";
            this.lblHandTwoBlackjackValue.Visible = false;
            //
            // txtHandTwoBlackjackValue
            //
            this.txtHandTwoBlackjackValue.Location = new System.Drawing.Point(150, 132);
            this.txtHandTwoBlackjackValue.Name = "txtHandTwoBlackjackValue";
            this.txtHandTwoBlackjackValue.Size = new System.Drawing.Size(105, 16);
            this.txtHandTwoBlackjackValue.Text = "";
            this.txtHandTwoBlackjackValue.Visible = false;
            //
            // lblHand
            //
            this.lblHand.AutoSize = true;
            this.lblHand.Location = new System.Drawing.Point(0, 158);
            this.lblHand.Name = "lblHand";
            this.lblHand.Text = "Hand One";
            this.lblHand.Visible = false;
            this.lblHand.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            //
            // lblSplit
            //
            this.lblSplit.AutoSize = true;
            this.lblSplit.Location = new System.Drawing.Point(100, 158);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Text = "Play Out Hand One";
            this.lblSplit.Visible = false;
            this.lblSplit.ForeColor = System.Drawing.Color.Red;
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnDeal);
            this.pnlButtons.Controls.Add(this.btnHit);
            this.pnlButtons.Controls.Add(this.btnStay);
            this.pnlButtons.Controls.Add(this.btnDblDown);
            this.pnlButtons.Controls.Add(this.btnSplit);
            this.pnlButtons.Controls.Add(this.btnSurrender);
            this.pnlButtons.Controls.Add(this.btnQuit);
            this.pnlButtons.Location = new System.Drawing.Point(12, 464);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(600, 32);
            //
            // btnDeal
            //
            this.btnDeal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDeal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeal.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnDeal.Location = new System.Drawing.Point(0, 0);
            this.btnDeal.Name = "btnDeal";
            this.btnDeal.Size = new System.Drawing.Size(82, 30);
            this.btnDeal.Text = "Deal (D)";
            this.btnDeal.UseVisualStyleBackColor = false;
            this.btnDeal.Click += new System.EventHandler(this.btnDeal_Click);
            //
            // btnHit
            //
            this.btnHit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnHit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHit.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnHit.Location = new System.Drawing.Point(86, 0);
            this.btnHit.Name = "btnHit";
            this.btnHit.Size = new System.Drawing.Size(82, 30);
            this.btnHit.Text = "Hit (H)";
            this.btnHit.UseVisualStyleBackColor = false;
            this.btnHit.Click += new System.EventHandler(this.btnHit_Click);
            this.btnHit.Visible = false;
            //
            // btnStay
            //
            this.btnStay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnStay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStay.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnStay.Location = new System.Drawing.Point(172, 0);
            this.btnStay.Name = "btnStay";
            this.btnStay.Size = new System.Drawing.Size(82, 30);
            this.btnStay.Text = "Stay (S)";
            this.btnStay.UseVisualStyleBackColor = false;
            this.btnStay.Click += new System.EventHandler(this.btnStay_Click);
            this.btnStay.Visible = false;
            //
            // btnDblDown
            //
            this.btnDblDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDblDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDblDown.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnDblDown.Location = new System.Drawing.Point(258, 0);
            this.btnDblDown.Name = "btnDblDown";
            this.btnDblDown.Size = new System.Drawing.Size(82, 30);
            this.btnDblDown.Text = "Double (B)";
            this.btnDblDown.UseVisualStyleBackColor = false;
            this.btnDblDown.Click += new System.EventHandler(this.btnDblDown_Click);
            this.btnDblDown.Visible = false;
            //
            // btnSplit
            //
            this.btnSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSplit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSplit.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSplit.Location = new System.Drawing.Point(344, 0);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(82, 30);
            this.btnSplit.Text = "Split (T)";
            this.btnSplit.UseVisualStyleBackColor = false;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            this.btnSplit.Visible = false;
            //
            // btnSurrender
            //
            this.btnSurrender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSurrender.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSurrender.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSurrender.Location = new System.Drawing.Point(430, 0);
            this.btnSurrender.Name = "btnSurrender";
            this.btnSurrender.Size = new System.Drawing.Size(82, 30);
            this.btnSurrender.Text = "Surrender (U)";
            this.btnSurrender.UseVisualStyleBackColor = false;
            this.btnSurrender.Click += new System.EventHandler(this.btnSurrender_Click);
            this.btnSurrender.Visible = false;
            //
            // btnQuit
            //
            this.btnQuit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuit.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnQuit.Location = new System.Drawing.Point(516, 0);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(82, 30);
            this.btnQuit.Text = "Quit (Q)";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            //
            // pnlHints
            //
            this.pnlHints.Controls.Add(this.txtHint);
            this.pnlHints.Controls.Add(this.txtHintText);
            this.pnlHints.Location = new System.Drawing.Point(12, 506);
            this.pnlHints.Name = "pnlHints";
            this.pnlHints.Size = new System.Drawing.Size(600, 60);
            this.pnlHints.Visible = false;
            //
            // txtHint
            //
            this.txtHint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtHint.Enabled = false;
            this.txtHint.Location = new System.Drawing.Point(0, 0);
            this.txtHint.Name = "txtHint";
            this.txtHint.Size = new System.Drawing.Size(60, 20);
            //
            // txtHintText
            //
            this.txtHintText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtHintText.Enabled = false;
            this.txtHintText.Location = new System.Drawing.Point(66, 0);
            this.txtHintText.Multiline = true;
            this.txtHintText.Name = "txtHintText";
            this.txtHintText.Size = new System.Drawing.Size(534, 56);
            //
            // pnlBets
            //
            this.pnlBets.Controls.Add(this.txtTrueCount);
            this.pnlBets.Controls.Add(this.txtUnitBet);
            this.pnlBets.Location = new System.Drawing.Point(630, 506);
            this.pnlBets.Name = "pnlBets";
            this.pnlBets.Size = new System.Drawing.Size(260, 60);
            this.pnlBets.Visible = false;
            //
            // txtTrueCount
            //
            this.txtTrueCount.Location = new System.Drawing.Point(0, 0);
            this.txtTrueCount.Name = "txtTrueCount";
            this.txtTrueCount.ReadOnly = true;
            this.txtTrueCount.Size = new System.Drawing.Size(60, 20);
            this.txtTrueCount.Text = "0";
            //
            // txtUnitBet
            //
            this.txtUnitBet.BackColor = System.Drawing.Color.DarkSlateGray;
            this.txtUnitBet.ForeColor = System.Drawing.Color.Yellow;
            this.txtUnitBet.Location = new System.Drawing.Point(66, 0);
            this.txtUnitBet.Name = "txtUnitBet";
            this.txtUnitBet.ReadOnly = true;
            this.txtUnitBet.Size = new System.Drawing.Size(194, 20);
            this.txtUnitBet.TextChanged += new System.EventHandler(this.txtUnitBet_TextChanged);
            //
            // backgroundWorker
            //
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnDoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkCompleted);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(900, 576);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.lblCasinoLocation);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblBet);
            this.Controls.Add(this.txtBet);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.cbCardHints);
            this.Controls.Add(this.cbBetHints);
            this.Controls.Add(this.cbVoice);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlDealerInfo);
            this.Controls.Add(this.pnlPlayerInfo);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHints);
            this.Controls.Add(this.pnlBets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Expert Blackjack Tutor";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grpDealersHand.ResumeLayout(false);
            this.grpPlayersHand.ResumeLayout(false);
            this.grpHandTwo.ResumeLayout(false);
            this.pnlDealerInfo.ResumeLayout(false);
            this.pnlDealerInfo.PerformLayout();
            this.pnlPlayerInfo.ResumeLayout(false);
            this.pnlPlayerInfo.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlHints.ResumeLayout(false);
            this.pnlHints.PerformLayout();
            this.pnlBets.ResumeLayout(false);
            this.pnlBets.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlDealerInfo;
        private System.Windows.Forms.Panel pnlHints;
        private System.Windows.Forms.Panel pnlPlayerInfo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnSurrender;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Button btnStay;
        private System.Windows.Forms.Button btnHit;
        private System.Windows.Forms.Button btnDblDown;
        private System.Windows.Forms.GroupBox grpDealersHand;
        private System.Windows.Forms.PictureBox dlrPicBox7;
        private System.Windows.Forms.PictureBox dlrPicBox6;
        private System.Windows.Forms.PictureBox dlrPicBox5;
        private System.Windows.Forms.PictureBox dlrPicBox4;
        private System.Windows.Forms.PictureBox dlrPicBox3;
        private System.Windows.Forms.PictureBox dlrPicBox2;
        private System.Windows.Forms.PictureBox dlrPicBox1;
        private System.Windows.Forms.PictureBox dlrPicBox8;
        private System.Windows.Forms.GroupBox grpPlayersHand;
        private System.Windows.Forms.PictureBox plrPicBox7;
        private System.Windows.Forms.PictureBox plrPicBox6;
        private System.Windows.Forms.PictureBox plrPicBox5;
        private System.Windows.Forms.PictureBox plrPicBox4;
        private System.Windows.Forms.PictureBox plrPicBox3;
        private System.Windows.Forms.PictureBox plrPicBox2;
        private System.Windows.Forms.PictureBox plrPicBox1;
        private System.Windows.Forms.PictureBox plrPicBox8;
        private System.Windows.Forms.CheckBox cbCardHints;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Label lblDealersCards;
        private System.Windows.Forms.Label lblDealersNewCard;
        private System.Windows.Forms.Label lblDealersBlackjackValue;
        private System.Windows.Forms.Label lblPlayersCards;
        private System.Windows.Forms.Label lblPlayersNewCard;
        private System.Windows.Forms.Label lblPlayersBlackjackValue;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.TextBox txtBet;
        private System.Windows.Forms.Label lblBet;
        private System.Windows.Forms.Label lblCasinoLocation;
        private System.Windows.Forms.Label txtDealersCards;
        private System.Windows.Forms.Label txtDealersNewCard;
        private System.Windows.Forms.Label txtPlayersCards;
        private System.Windows.Forms.Label txtPlayersNewCard;
        private System.Windows.Forms.Label txtPlayersBlackjackValue;
        private System.Windows.Forms.Button btnDeal;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.GroupBox grpHandTwo;
        private System.Windows.Forms.PictureBox plrPicBox15;
        private System.Windows.Forms.PictureBox plrPicBox14;
        private System.Windows.Forms.PictureBox plrPicBox13;
        private System.Windows.Forms.PictureBox plrPicBox12;
        private System.Windows.Forms.PictureBox plrPicBox11;
        private System.Windows.Forms.PictureBox plrPicBox10;
        private System.Windows.Forms.PictureBox plrPicBox9;
        private System.Windows.Forms.PictureBox plrPicBox16;
        private System.Windows.Forms.Label lblSplit;
        private System.Windows.Forms.Label txtHandTwoBlackjackValue;
        private System.Windows.Forms.Label lblHandTwoBlackjackValue;
        private System.Windows.Forms.TextBox txtHintText;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.TextBox txtHint;
        private System.Windows.Forms.Panel pnlBets;
        private System.Windows.Forms.TextBox txtTrueCount;
        private System.Windows.Forms.TextBox txtUnitBet;
        private System.Windows.Forms.CheckBox cbBetHints;
        private System.Windows.Forms.Label lblHand;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblDealersUpCards;
        private System.Windows.Forms.Label txtDealersUpCards;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Label txtDealersBlackjackValue;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.CheckBox cbVoice;
    }
}
