namespace Expert_Blackjack_Tutor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.BetFlyer = new System.Windows.Forms.ImageList(this.components);
            this.txtHint = new System.Windows.Forms.TextBox();
            this.pbCard = new System.Windows.Forms.PictureBox();
            this.btnSplit = new System.Windows.Forms.Button();
            this.btnDraw = new System.Windows.Forms.Button();
            this.btnNewGame = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblHands = new System.Windows.Forms.Label();
            this.lblCardsLeft = new System.Windows.Forms.Label();
            this.picMute = new System.Windows.Forms.PictureBox();
            this.lblTotalBid = new System.Windows.Forms.Label();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picMinMax = new System.Windows.Forms.PictureBox();
            this.txtUnitBet = new System.Windows.Forms.TextBox();
            this.lblRIC = new System.Windows.Forms.Label();
            this.dlgAbout = new Expert_Blackjack_Tutor.dlgAbout();
            this.dlgRules = new Expert_Blackjack_Tutor.dlgRules();
            this.dlgAdmin = new Expert_Blackjack_Tutor.dlgAdmin();
            this.dlgMoveThis = new Expert_Blackjack_Tutor.dlgMoveThis();
            this.dlgSetup = new dlgSetup();
            this.txtHintText = new System.Windows.Forms.TextBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinMax)).BeginInit();
            this.SuspendLayout();
            //
            // BetFlyer
            //
            this.BetFlyer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BetFlyer.ImageStream")));
            this.BetFlyer.TransparentColor = System.Drawing.Color.Transparent;
            this.BetFlyer.Images.SetKeyName(0, "BetFlyer.PNG");
            //
            // txtHint
            //
            this.txtHint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtHint.Enabled = false;
            resources.ApplyResources(this.txtHint, "txtHint");
            this.txtHint.Name = "txtHint";
            //
            // pbCard
            //
            resources.ApplyResources(this.pbCard, "pbCard");
            this.pbCard.BackColor = System.Drawing.Color.Transparent;
            this.pbCard.Name = "pbCard";
            this.pbCard.TabStop = false;
            //
            // btnSplit
            //
            this.btnSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSplit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSplit, "btnSplit");
            this.btnSplit.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.UseVisualStyleBackColor = false;
            //
            // btnDraw
            //
            this.btnDraw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDraw.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnDraw, "btnDraw");
            this.btnDraw.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.UseVisualStyleBackColor = false;
            //
            // btnNewGame
            //
            this.btnNewGame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnNewGame.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnNewGame, "btnNewGame");
            this.btnNewGame.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnNewGame.Name = "btnNewGame";
            this.btnNewGame.UseVisualStyleBackColor = false;
            //
            // btnSetup
            //
            this.btnSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSetup.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSetup, "btnSetup");
            this.btnSetup.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.UseVisualStyleBackColor = false;
            //
            // lblCount
            //
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.BackColor = System.Drawing.Color.DarkSlateGray;
            this.lblCount.ForeColor = System.Drawing.Color.Red;
            this.lblCount.Name = "lblCount";
            //
            // lblHands
            //
            resources.ApplyResources(this.lblHands, "lblHands");
            this.lblHands.BackColor = System.Drawing.Color.Transparent;
            this.lblHands.ForeColor = System.Drawing.Color.White;
            this.lblHands.Name = "lblHands";
            //
            // lblCardsLeft
            //
            resources.ApplyResources(this.lblCardsLeft, "lblCardsLeft");
            this.lblCardsLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblCardsLeft.ForeColor = System.Drawing.Color.White;
            this.lblCardsLeft.Name = "lblCardsLeft";
            this.lblCardsLeft.Click += new System.EventHandler(this.lblCardsLeft_Click);
            //
            // picMute
            //
            resources.ApplyResources(this.picMute, "picMute");
            this.picMute.BackColor = System.Drawing.Color.Transparent;
            this.picMute.Name = "picMute";
            this.picMute.TabStop = false;
            this.picMute.Click += new System.EventHandler(this.picMute_Click);
            //
            // lblTotalBid
            //
            resources.ApplyResources(this.lblTotalBid, "lblTotalBid");
            this.lblTotalBid.BackColor = System.Drawing.Color.Black;
            this.lblTotalBid.ForeColor = System.Drawing.Color.Yellow;
            this.lblTotalBid.Name = "lblTotalBid";
            //
            // picUp
            //
            resources.ApplyResources(this.picUp, "picUp");
            this.picUp.BackColor = System.Drawing.Color.Transparent;
            this.picUp.InitialImage = ((System.Drawing.Image)(resources.GetObject("picUp.InitialImage")));
            this.picUp.Name = "picUp";
            this.picUp.TabStop = false;
            this.picUp.Click += new System.EventHandler(this.picUp_Click);
            //
            // picDown
            //
            resources.ApplyResources(this.picDown, "picDown");
            this.picDown.BackColor = System.Drawing.Color.Transparent;
            this.picDown.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDown.InitialImage")));
            this.picDown.Name = "picDown";
            this.picDown.TabStop = false;
            this.picDown.Click += new System.EventHandler(this.picDown_Click);
            //
            // picMinMax
            //
            resources.ApplyResources(this.picMinMax, "picMinMax");
            this.picMinMax.BackColor = System.Drawing.Color.Transparent;
            this.picMinMax.Name = "picMinMax";
            this.picMinMax.TabStop = false;
            this.picMinMax.Click += new System.EventHandler(this.picMinMax_Click);
            //
            // txtUnitBet
            //
            this.txtUnitBet.BackColor = System.Drawing.Color.DarkSlateGray;
            resources.ApplyResources(this.txtUnitBet, "txtUnitBet");
            this.txtUnitBet.ForeColor = System.Drawing.Color.Yellow;
            this.txtUnitBet.Name = "txtUnitBet";
            //
            // lblRIC
            //
            resources.ApplyResources(this.lblRIC, "lblRIC");
            this.lblRIC.BackColor = System.Drawing.Color.DarkSlateGray;
            this.lblRIC.ForeColor = System.Drawing.Color.Crimson;
            this.lblRIC.Name = "lblRIC";
            this.lblRIC.Click += new System.EventHandler(this.lblRIC_Click);
            //
            // txtHintText
            //
            this.txtHintText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtHintText.Enabled = false;
            resources.ApplyResources(this.txtHintText, "txtHintText");
            this.txtHintText.Name = "txtHintText";
            this.txtHintText.MultilineChanged += new System.EventHandler(this.txtHintText_MultilineChanged);
            //
            // btnPrev
            //
            this.btnPrev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            //
            // btnSkip
            //
            this.btnSkip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSkip.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSkip, "btnSkip");
            this.btnSkip.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.UseVisualStyleBackColor = false;
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            //
            // MainForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.lblRIC);
            this.Controls.Add(this.txtUnitBet);
            this.Controls.Add(this.picMinMax);
            this.Controls.Add(this.btnSkip);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.txtHintText);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.picUp);
            this.Controls.Add(this.lblTotalBid);
            this.Controls.Add(this.picMute);
            this.Controls.Add(this.lblCardsLeft);
            this.Controls.Add(this.lblHands);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnSetup);
            this.Controls.Add(this.btnNewGame);
            this.Controls.Add(this.btnDraw);
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.pbCard);
            this.Controls.Add(this.txtHint);
            this.MaximumSize = new System.Drawing.Size(624, 528);
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.pbCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private dlgAbout dlgAbout;
        private System.Windows.Forms.ImageList BetFlyer;
        private System.Windows.Forms.TextBox txtHint;
        private System.Windows.Forms.PictureBox pbCard;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Button btnDraw;
        private System.Windows.Forms.Button btnNewGame;
        private System.Windows.Forms.Button btnSetup;
        private dlgSetup dlgSetup;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblHands;
        private System.Windows.Forms.Label lblCardsLeft;
        private System.Windows.Forms.PictureBox picMute;
        private System.Windows.Forms.Label lblTotalBid;
        private dlgRules dlgRules;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.PictureBox picDown;
        private dlgAdmin dlgAdmin;
        private System.Windows.Forms.PictureBox picMinMax;
        private dlgMoveThis dlgMoveThis;
        private System.Windows.Forms.TextBox txtUnitBet;
        private System.Windows.Forms.Label lblRIC;
        private System.Windows.Forms.TextBox txtHintText;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnSkip;
    }
}
