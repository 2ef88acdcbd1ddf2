namespace Expert_Blackjack_Tutor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlDealerInfo;
        private System.Windows.Forms.Panel pnlHints;
        private System.Windows.Forms.Panel pnlPlayerInfo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSurrender;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Button btnStay;
        private System.Windows.Forms.Button btnHit;
        private System.Windows.Forms.Button btnDblDown;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox dlrPicBox7;
        private System.Windows.Forms.PictureBox dlrPicBox6;
        private System.Windows.Forms.PictureBox dlrPicBox5;
        private System.Windows.Forms.PictureBox dlrPicBox4;
        private System.Windows.Forms.PictureBox dlrPicBox3;
        private System.Windows.Forms.PictureBox dlrPicBox2;
        private System.Windows.Forms.PictureBox dlrPicBox1;
        private System.Windows.Forms.PictureBox dlrPicBox8;
        private System.Windows.Forms.GroupBox groupBox1;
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
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDecks;
        private System.Windows.Forms.Label txtDealersCards;
        private System.Windows.Forms.Label txtDealersNewCard;
        private System.Windows.Forms.Label txtPlayersCards;
        private System.Windows.Forms.Label txtPlayersNewCard;
        private System.Windows.Forms.Label txtPlayersBlackjackValue;
        private System.Windows.Forms.Button btnDeal;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.GroupBox groupBox3;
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
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label txtDealersBlackjackValue;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.CheckBox cbVoice;
    }
}
