/*
 * Runs the main blackjack tutor window. At construction it builds the hint tables, checks a trial
 * start date kept in the registry, and restores the saved casino location and stake. Each
 * location's play rules are held as three HintCell tables: hard totals, soft totals and pairs. A
 * Deal click reads the chosen location, runs ShuffleYesOrNo while bOKToShuffle is raised, resets
 * the bet, locks the location choice, shows the action buttons that location allows and then calls
 * playBlackjack. The money, bet and hand fields are form state shared by these handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using Microsoft.Win32;
using System.Media;

namespace Expert_Blackjack_Tutor
{
    public partial class MainForm : Form
    {
        //================================================================================
        private double betStart = 10;
        /// <summary>
        /// Player's bankroll: it starts at 100, is replaced by the registry Stake value when that
        /// parses, and is shown in lblMoney at each deal.
        /// </summary>
        private double money;
        /// <summary>
        /// Current wager; set to betStart (10) in the constructor and again at every deal.
        /// </summary>
        private double bet;
        private double betOne;
        private double betTwo;

        /// <summary>
        /// Text of the selected cmbLocation item. It is matched exactly against the switch cases in
        /// btnDeal_Click, so a change to a combo string must be made in both places.
        /// </summary>
        private string strLocation;

        /// <summary>
        /// Each rule set has three tables: hard totals 12 by 11, soft totals 8 by 10 and pairs 10
        /// by 10. The arrays are allocated here, and the constructor calls FillHintTables right
        /// after InitializeComponent.
        /// </summary>
        private MainForm.HintCell[,] VegasDowntownNoDoubleDown = new HintCell[12, 11];
        private MainForm.HintCell[,] VegasDowntownSoftTotalNoDoubleDown = new HintCell[8, 10];
        private MainForm.HintCell[,] VegasDowntownSplittingPairsNoDoubleDown = new HintCell[10, 10];
        private MainForm.HintCell[,] VegasDowntownDoubleDown = new HintCell[12, 11];
        private MainForm.HintCell[,] VegasDowntownSoftTotalDoubleDown = new HintCell[8, 10];
        private MainForm.HintCell[,] VegasDowntownSplittingPairsDoubleDown = new HintCell[10, 10];
        private MainForm.HintCell[,] RenoTahoeSingleDeck = new HintCell[12, 11];
        private MainForm.HintCell[,] RenoTahoeSingleDeckSoftTotal = new HintCell[8, 10];
        private MainForm.HintCell[,] RenoTahoeSingleDeckSplittingPairs = new HintCell[10, 10];
        private MainForm.HintCell[,] RenoTahoeMultipleDeck = new HintCell[12, 11];
        private MainForm.HintCell[,] RenoTahoeMultipleDeckSoftTotal = new HintCell[8, 10];
        private MainForm.HintCell[,] RenoTahoeMultipleDeckSplittingPairs = new HintCell[10, 10];

        /// <summary>
        /// Vegas Strip, Riverboat and Indian Reservation each keep a surrender set and a
        /// no-surrender set, matching the paired entries in cmbLocation.
        /// </summary>
        private MainForm.HintCell[,] VegasStripNoSurrender = new HintCell[12, 11];
        private MainForm.HintCell[,] VegasStripSoftTotalNoSurrender = new HintCell[8, 10];
        private MainForm.HintCell[,] VegasStripSplittingPairsNoSurrender = new HintCell[10, 10];
        private MainForm.HintCell[,] VegasStripSurrender = new HintCell[12, 11];
        private MainForm.HintCell[,] VegasStripSoftTotalSurrender = new HintCell[8, 10];
        private MainForm.HintCell[,] VegasStripSplittingPairsSurrender = new HintCell[10, 10];

        private MainForm.HintCell[,] AtlanticCity = new HintCell[12, 11];
        private MainForm.HintCell[,] AtlanticCitySoftTotal = new HintCell[8, 10];
        private MainForm.HintCell[,] AtlanticCitySplittingPairs = new HintCell[10, 10];

        private MainForm.HintCell[,] RiverboatNoSurrender = new HintCell[12, 11];
        private MainForm.HintCell[,] RiverboatSoftTotalNoSurrender = new HintCell[8, 10];
        private MainForm.HintCell[,] RiverboatSplittingPairsNoSurrender = new HintCell[10, 10];
        private MainForm.HintCell[,] RiverboatSurrender = new HintCell[12, 11];
        private MainForm.HintCell[,] RiverboatSoftTotalSurrender = new HintCell[8, 10];
        private MainForm.HintCell[,] RiverboatSplittingPairsSurrender = new HintCell[10, 10];

        private MainForm.HintCell[,] IndianResNoSurrender = new HintCell[12, 11];
        private MainForm.HintCell[,] IndianResSoftTotalNoSurrender = new HintCell[8, 10];
        private MainForm.HintCell[,] IndianResSplittingPairsNoSurrender = new HintCell[10, 10];
        private MainForm.HintCell[,] IndianResSurrender = new HintCell[12, 11];
        private MainForm.HintCell[,] IndianResSoftTotalSurrender = new HintCell[8, 10];
        private MainForm.HintCell[,] IndianResSplittingPairsSurrender = new HintCell[10, 10];

        private MainForm.HintCell[,] Europe = new HintCell[12, 11];
        private MainForm.HintCell[,] EuropeSoftTotal = new HintCell[8, 10];
        private MainForm.HintCell[,] EuropeSplittingPairs = new HintCell[10, 10];


        /// <summary>
        /// Dealer hand, player's first hand and second hand; all three are created as the last step
        /// of the constructor.
        /// </summary>
        public BlackjackHand dealerHand;
        public BlackjackHand playersHand;
        public BlackjackHand playersHandTwo;

        Card card;
        Deck deck;
        int numDecks;


        private bool bDblDownOn_Ten_Eleven_Only;
        private bool bDblDownAfterSplits;
        private bool bDblDownOn_Nines_Tens_Elevens_Only;
        private bool bDlrHits_Soft_17s;
        private bool bSurrenderOption;
        private bool bDblDownOnAnyTwoCards;
        private bool bQuarterDeck;
        private bool bHalfDeck;
        private bool bSplit;
        private bool bPlayersHand_1_Done;
        private bool bPlayersHand_2_Done;

        private bool bSplitBlackJackOne;
        private bool bSplitBlackJackTwo;
        private bool bHoleCardCounted;

        /// <summary>
        /// Scratch strings for registry reads: keyValue holds the trial marker and then the saved
        /// location, amtValue holds the saved stake.
        /// </summary>
        string keyValue = string.Empty;
        string amtValue = string.Empty;

        private HintCell[,] tableHardTotal;
        private HintCell[,] tableSoftTotal;
        private HintCell[,] tableSplittingPairs;

        private frmHelp frmHelp;
        private frmAbout frmAbt;
        private frmTrialExpired frmExpired;
        private HandDebugDialog frmHndDebugDialog;

        private bool bCardHints;
        private bool bBetHints;

        private string msg;
        private string msgTwo;

        private int playersBlackJackValue = 0;

        private int handTwoBlackJackValue = 0;
        private int dealerBlackJackValue = 0;

        private string hint;
        private string hintText;
        private string hintVideo;

        public bool helpShowing;

        /// <summary>
        /// One synthesizer and one sound player per form. The wav path is relative, so it resolves
        /// against the process's current working directory when the sound is loaded.
        /// </summary>
        private SpeechSynthesizer speaker = new SpeechSynthesizer();
        private SoundPlayer casinoPlayer = new SoundPlayer("blackjack_sounds/casino.wav");



        private int DealersUpCardsTotal;
        /// <summary>
        /// Raised only around the ShuffleYesOrNo call in btnDeal_Click and lowered straight after
        /// it.
        /// </summary>
        bool bOKToShuffle;

        // ****************************************************************************************************************
        // ****************************************************************************************************************
        //
        //                                      MainForm  Method    
        // ****************************************************************************************************************
        // ****************************************************************************************************************
        public MainForm()
        {
            // InitializeComponent must run first so that cmbLocation, lblMoney, txtBet and the
            // other controls exist before the registry restore below uses them.
            InitializeComponent();
            FillHintTables();

            // Moving the window and resizing it both route to MainForm_LocationChanged.
            this.SizeChanged += new System.EventHandler(MainForm_LocationChanged);
            this.LocationChanged += new System.EventHandler(MainForm_LocationChanged);

            // The help form is handed this form's reference; the about and expiry forms are only
            // built here and shown later.
            this.frmHelp = new frmHelp(this);
            this.frmAbt = new frmAbout();
            this.frmExpired = new frmTrialExpired();
            // Default bankroll, kept when the saved stake can't be read.
            money = 100.00;

           
            // Check the trial version expiry date and notify user if expired.
            try
            {
                // The time is stored as a hex integer value yyyymmdd.

                keyValue = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Themes", "Current", String.Empty).ToString();
                // An empty value means no trial start has been recorded yet, so today's date is
                // written. GetValue returns the String.Empty default when the value is absent, but
                // null when the key itself is missing; ToString then throws into the catch and
                // nothing is written.
                if (keyValue == string.Empty)
                {
                    DateTime now = new DateTime();
                    now = DateTime.Now;

                    // Today's date as eight digits yyyyMMdd is read as a decimal number and
                    // written out as hexadecimal text. The read in the else branch reverses this
                    // with a hex parse.
                    String szTodaysDate = now.ToString("yyyyMMdd");
                    long value = Convert.ToInt64(szTodaysDate);
                    String hexTodaysDate = value.ToString("X");
                    // Parsing the hex text back gives the same long as value.
                    long number = long.Parse(hexTodaysDate, System.Globalization.NumberStyles.HexNumber);
                    String StringDateHex = Convert.ToString(number);

                    // Stores the hex date with setup markers. A readable short date also goes
                    // under the game's own key.
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Themes", "Current", hexTodaysDate);
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Themes", "Setup", "1");

                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\ObraRia\\ExpertBlackjackTutor\\Game", "Trial", "Yes");

                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\ObraRia\\ExpertBlackjackTutor\\Game", "Setup", now.ToShortDateString());
                }
                else
                {
                    // Rereads the stored hex date. Text that is not valid hex makes long.Parse
                    // throw into the catch, which skips the expiry check.
                    keyValue = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Themes", "Current", String.Empty).ToString();
                    // The hex text converts back to the decimal number whose digits are yyyyMMdd.
                    long number = long.Parse(keyValue, System.Globalization.NumberStyles.HexNumber);
                    String StringDateHex = Convert.ToString(number);
                    // Inserting at 4 turns YYYYMMDD into YYYY/MMDD, and inserting at 7 turns that
                    // into YYYY/MM/DD. The second index is 7 because the first slash moved the
                    // later digits one place right.
                    StringDateHex = StringDateHex.Insert(4, "/");
                    StringDateHex = StringDateHex.Insert(7, "/");
                    DateTime setupDate = Convert.ToDateTime(StringDateHex);
                    // The trial runs 14 days from the recorded date. From that moment on, the
                    // expiry form is shown and Application.Exit is requested.
                    TimeSpan trialPeriod = new TimeSpan(14, 00, 00, 00);
                    DateTime expireDate = setupDate + trialPeriod;

                    if (DateTime.Now >= expireDate)
                    {
                        this.frmExpired.Show();
                        Application.Exit();
                    }                    
                }             
            }
            catch(Exception)
            {
                // Registry key most likly never created.  Happens if installed as a standard user...
            }

            // Once we know the game has not Expired, Set up the game.
            try
            {
                // Restores the saved location. If the game key is absent, GetValue returns null
                // and ToString throws. If the stored text matches no combo item, SelectedItem
                // stays null and the ToString two lines down throws. Either way control moves to
                // the catch and no location is selected.
                keyValue = Registry.GetValue("HKEY_CURRENT_USER\\Software\\ObraRia\\ExpertBlackjackTutor\\Game", "Location", string.Empty).ToString();
                // Setting SelectedItem to a matching item fires cmbLocation_SelectedIndexChanged
                // before the following lines run.
                cmbLocation.SelectedItem = keyValue;
                cmbLocation.BringToFront();
                strLocation = cmbLocation.SelectedItem.ToString();
                lblLocation.Visible = true;
                lblLocation.Text = strLocation;
                // The hint checkboxes appear only when a location was restored; otherwise they
                // stay hidden as the designer left them.
                cbCardHints.Visible = true;
                cbBetHints.Visible = true;
                // The stored stake is shown and becomes the money in play.
                amtValue = Registry.GetValue("HKEY_CURRENT_USER\\Software\\ObraRia\\ExpertBlackjackTutor\\Game", "Stake", string.Empty).ToString();
                money = Convert.ToDouble(amtValue);
                // Shows the stored stake text exactly as written rather than money reformatted.
                lblMoney.Text = "$" + Convert.ToString(amtValue);
                // Setting txtBet.Text fires the txtBet_TextChanged handler wired in the designer.
                txtBet.Text = Convert.ToString(betStart);
            }
            catch(Exception)
            {
               // Create the registry item where it does not exist yet.
                Registry.CurrentUser.CreateSubKey("Software\\ObraRia\\ExpertBlackjackTutor").Close();
                // Shows money, which is still the 100 default unless the stake parsed before the
                // failure.
                lblMoney.Text = "$" + Convert.ToString(money);
            }

            // Set Initial Amount of stake money on the table.
            bet = betStart;
            // Runs whether or not the restore succeeded, so the bet box always ends at betStart
            // (10).
            txtBet.Text = Convert.ToString(bet);

            // KeyPreview is on, so this KeyUp handler and the form's KeyPress handler see keys
            // before the focused child control does. The button captions list the letters D, H, S,
            // B, T, U and Q.
            this.KeyUp += new KeyEventHandler(KeyUpHandler);

            dealerHand = new BlackjackHand();
            playersHand = new BlackjackHand();
            playersHandTwo = new BlackjackHand();
        }

        private void btnDeal_KeyPress(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a round. It needs a selected location, shuffles if ShuffleYesOrNo decides to,
        /// resets the bet, shows the card panels, enables the buttons the location allows and calls
        /// playBlackjack with numDecks.
        /// </summary>
        private void btnDeal_Click(object sender, EventArgs e)
        {
            //*****************

            if (cmbLocation.SelectedItem == null)
            {
                // Without a location no rules apply, so the round is refused before any state
                // changes.
                MessageBox.Show("You need to select a location first.", "Location Needed", MessageBoxButtons.OK);
                return;
            }

            strLocation = cmbLocation.SelectedItem.ToString();
            lblLocation.BringToFront(); 
            //*****************
            
            if(strLocation != null)
            {
                // The flag is true only while ShuffleYesOrNo runs; code that reads it at any other
                // time sees false.
                this.bOKToShuffle = true;
                ShuffleYesOrNo();
                this.bOKToShuffle = false;

                // The card-hint checkbox is read once per deal.
                bCardHints = cbCardHints.Checked;
                // Display Update Money
                lblMoney.Text = "$" + Convert.ToString(money);
                // Set Initial Amount of stake money on the table.
                bet = betStart;

                //  Display Cards in hand.
                lblDealersUpCards.Visible = true;
                // The up-card total, all-cards and blackjack-value labels start hidden in the
                // designer and become visible from the first deal on.
                txtDealersUpCards.Visible = true;
                lblDealersCards.Visible = true;
                txtDealersCards.Visible = true;
                lblPlayersBlackjackValue.Visible = true;
                txtPlayersBlackjackValue.Visible = true;
                lblPlayersCards.Visible = true;
                txtPlayersCards.Visible = true;

                // Locks the location and the Deal button for the round; this method never
                // re-enables them.
                cmbLocation.ForeColor = Color.Red;
                cmbLocation.Enabled = false;
                btnDeal.Enabled = false;

                // Only the three surrender locations (Vegas Strip - Surrender Allowed, Riverboat -
                // Surrender Option, Indian Reservation - Surrender Option) show Surrender. All
                // twelve cases enable Hit, Stay and Double, and Split is not touched here. A
                // string matching no case leaves the buttons as they were, which on the first deal
                // is hidden.
                switch (strLocation)
                {
                    case "Vegas Strip - Surrender Allowed":
                        btnSurrender.Enabled = true;
                        btnSurrender.Visible = true;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Vegas Strip - No Surrender":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Vegas Downtown - No Double On Split":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Vegas Downtown - Double On Split":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Reno/Tahoe - Multiple Deck":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Reno/Tahoe - Single Deck":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Atlantic City":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Riverboat - Surrender Option":
                        btnSurrender.Enabled = true;
                        btnSurrender.Visible = true;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Riverboat - No Surrender":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Indian Reservation - Surrender Option":

                        btnSurrender.Enabled = true;
                        btnSurrender.Visible = true;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Indian Reservation - No Surrender":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                    case "Europe":
                        btnSurrender.Enabled = false;
                        btnSurrender.Visible = false;
                        btnHit.Enabled = true;
                        btnHit.Visible = true;
                        btnStay.Enabled = true;
                        btnStay.Visible = true;
                        btnDblDown.Enabled = true;
                        btnDblDown.Visible = true;

                        break;

                } // End switch

                // Start 
                playBlackjack(numDecks);
            }
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closes this window, raising the form's closing events.
            this.Close();
        }
    } // end class MainForm  
} // end namespace Expert_Blackjack_Tutor
