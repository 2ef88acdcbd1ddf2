/*
 * Runs the casino choice and each deal of the tutor. Choosing a location calls SetRules to store
 * the deck count, the doubling, split and surrender rules and three hint tables in MainForm
 * fields. It then builds and shuffles a fresh shoe, which must exist before playBlackjack deals
 * from it. playBlackjack empties the reused hands, resets split state and the display, deals two
 * cards each, keeps the hole card out of the running count and shows the hint for the starting
 * hand. HandOver puts the move buttons away for the next deal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Expert_Blackjack_Tutor
{
    public partial class MainForm : Form
    {
        // Choosing a casino sets its rules, its hint tables and a new shuffled shoe.
        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item's text must match one of the exact strings below; an item that matches none
            // leaves the previous rules, tables and deck count in place.
            strLocation = cmbLocation.SelectedItem.ToString();

            switch (strLocation)
            {
                case "Vegas Strip - Surrender Allowed":
                    // SetRules takes its arguments in this order: decks, dealer hits soft 17,
                    // double on ten or eleven only, double on nine to eleven only, double after
                    // splits, surrender, then the hard, soft and pair tables.
                    SetRules(6, false, false, false, true, true, VegasStripSurrender, VegasStripSoftTotalSurrender, VegasStripSplittingPairsSurrender);
                    break;
                case "Vegas Strip - No Surrender":
                    SetRules(6, false, false, false, true, false, VegasStripNoSurrender, VegasStripSoftTotalNoSurrender, VegasStripSplittingPairsNoSurrender);
                    break;
                case "Vegas Downtown - No Double On Split":
                    SetRules(2, true, false, false, false, false, VegasDowntownNoDoubleDown, VegasDowntownSoftTotalNoDoubleDown, VegasDowntownSplittingPairsNoDoubleDown);
                    break;
                case "Vegas Downtown - Double On Split":
                    SetRules(2, true, false, false, true, false, VegasDowntownDoubleDown, VegasDowntownSoftTotalDoubleDown, VegasDowntownSplittingPairsDoubleDown);
                    break;
                case "Reno/Tahoe - Single Deck":
                    // The ten-or-eleven restriction here makes SetRules switch
                    // bDblDownOnAnyTwoCards off.
                    SetRules(1, true, true, false, false, false, RenoTahoeSingleDeck, RenoTahoeSingleDeckSoftTotal, RenoTahoeSingleDeckSplittingPairs);
                    break;
                case "Reno/Tahoe - Multiple Deck":
                    SetRules(6, true, true, false, false, false, RenoTahoeMultipleDeck, RenoTahoeMultipleDeckSoftTotal, RenoTahoeMultipleDeckSplittingPairs);
                    break;
                case "Atlantic City":
                    SetRules(8, false, false, false, true, false, AtlanticCity, AtlanticCitySoftTotal, AtlanticCitySplittingPairs);
                    break;
                case "Riverboat - Surrender Option":
                    SetRules(6, true, false, false, true, true, RiverboatSurrender, RiverboatSoftTotalSurrender, RiverboatSplittingPairsSurrender);
                    break;
                case "Riverboat - No Surrender":
                    SetRules(6, true, false, false, true, false, RiverboatNoSurrender, RiverboatSoftTotalNoSurrender, RiverboatSplittingPairsNoSurrender);
                    break;
                case "Indian Reservation - Surrender Option":
                    SetRules(6, true, false, false, true, true, IndianResSurrender, IndianResSoftTotalSurrender, IndianResSplittingPairsSurrender);
                    break;
                case "Indian Reservation - No Surrender":
                    SetRules(6, true, false, false, true, false, IndianResNoSurrender, IndianResSoftTotalNoSurrender, IndianResSplittingPairsNoSurrender);
                    break;
                case "Europe":
                    // Europe is the only choice with the nine-to-eleven restriction.
                    SetRules(6, false, false, true, false, false, Europe, EuropeSoftTotal, EuropeSplittingPairs);
                    break;
            }

            // Every location change builds a new Deck, whose running count starts at zero and
            // whose cards stay in sorted order until shuffle runs.
            deck = new Deck(numDecks);
            deck.shuffle();

            // The location label and the hint check boxes appear only after a casino is chosen.
            lblLocation.Visible = true;
            lblLocation.Text = strLocation;
            cbCardHints.Visible = true;
            cbBetHints.Visible = true;
        }

        // Without either double-down restriction, any two cards may be doubled.
        private void SetRules(int decks, bool dlrHitsSoft17s, bool dblDownOnTenElevenOnly, bool dblDownOnNinesTensElevensOnly,
            bool dblDownAfterSplits, bool surrenderOption, HintCell[,] hardTotal, HintCell[,] softTotal, HintCell[,] splittingPairs)
        {
            numDecks = decks;
            bDlrHits_Soft_17s = dlrHitsSoft17s;
            bDblDownOn_Ten_Eleven_Only = dblDownOnTenElevenOnly;
            bDblDownOn_Nines_Tens_Elevens_Only = dblDownOnNinesTensElevensOnly;
            // Worked: Europe passes false and true, so this is false; Vegas Strip passes false and
            // false, so it is true.
            bDblDownOnAnyTwoCards = !dblDownOnTenElevenOnly && !dblDownOnNinesTensElevensOnly;
            bDblDownAfterSplits = dblDownAfterSplits;
            bSurrenderOption = surrenderOption;
            tableHardTotal = hardTotal;
            tableSoftTotal = softTotal;
            tableSplittingPairs = splittingPairs;
        }

        // ****************************************************************************************************************
        // Deals a new hand into the same hand objects: two cards each, alternately. The dealer's
        // first card is the hole card: its picture stays empty and it is counted only when
        // addDealersHoleCard turns it.
        // ****************************************************************************************************************
        public void playBlackjack(int numDecks)
        {
            string[] items;

            // The same three hand objects are reused on every deal, so each one is emptied from
            // the front until no card is left.
            foreach (BlackjackHand hand in new BlackjackHand[] { dealerHand, playersHand, playersHandTwo })
            {
                while (hand.CardCount > 0)
                {
                    hand.removeCard(0);
                }
            }
            // Split flags and split bets from the last hand are cleared before any card is dealt.
            ClearSplitState();
            bHoleCardCounted = false;

            // Clear the table and hide again what only a split or a turned hole card shows.
            for (int hand = 0; hand <= 2; hand++)
            {
                // Index 0 is the dealer and 1 and 2 the player's hands. Every picture is cleared,
                // including the dealer's first slot, which stays empty through the deal.
                foreach (PictureBox box in CardBoxes(hand))
                {
                    box.Image = null;
                }
            }
            txtDealersNewCard.Text = "";
            txtPlayersNewCard.Text = "";
            grpPlayersHand.Text = "Player's Hand";
            lblPlayersCards.Text = "Player's Cards";
            lblPlayersBlackjackValue.Text = "Player's Blackjack Value";
            // Hand two and the split labels stay hidden until a split shows them. The dealer's
            // total stays hidden while the hole card is down.
            grpHandTwo.Visible = false;
            lblSplit.Visible = false;
            lblHand.Visible = false;
            lblHandTwoBlackjackValue.Visible = false;
            txtHandTwoBlackjackValue.Visible = false;
            lblDealersBlackjackValue.Visible = false;
            txtDealersBlackjackValue.Visible = false;

            // Cards go player, dealer, player, dealer.
            for (int round = 0; round < 2; round++)
            {
                playersHand.addCard(deck.dealCard());
                // The count is saved before each dealer card so that, in round 0, the hole card's
                // change can be put back. Worked: with a count of 2 and a king in the hole,
                // dealCard leaves 1, and the restore gives 2 again.
                int count = deck.DeckCount;
                dealerHand.addCard(deck.dealCard());
                if (round == 0)
                {
                    // Only the count is undone; CardsUsed still grows by one for the hole card.
                    deck.DeckCount = count;
                }
            }

            // The values are read after all four cards are dealt, so a soft hand already counts
            // its ace as 11.
            playersBlackJackValue = playersHand.BlackjackValue;
            dealerBlackJackValue = dealerHand.BlackjackValue;

            // Only the dealer's second card, the up card, gets an image. Because the dealer's card
            // is shown last, txtDealersNewCard names the up card.
            DisplayCard(playersHand.getCard(0), 1, 0);
            DisplayCard(playersHand.getCard(1), 1, 1);
            DisplayCard(dealerHand.getCard(1), 0, 1);
            // Cards print through ToString, for example 'Ace of Spades  10 of Hearts'.
            txtPlayersCards.Text = playersHand.getCard(0) + "  " + playersHand.getCard(1);
            txtPlayersBlackjackValue.Text = System.Convert.ToString(playersBlackJackValue);
            // The dealer's full total, hole card included, is written now, but its box was hidden
            // above.
            txtDealersBlackjackValue.Text = System.Convert.ToString(dealerBlackJackValue);
            txtDealersCards.Text = "********  " + dealerHand.getCard(1);

            // The up card counts as DealerHit sums it: tens and faces 10, an ace 11.
            DealersUpCardsTotal = dealerHand.getCard(1).Value;
            // Worked: a queen (12) gives 10, an ace (1) gives 11, and a seven stays 7.
            if (DealersUpCardsTotal >= 10)
                DealersUpCardsTotal = 10;
            if (DealersUpCardsTotal == 1)
                DealersUpCardsTotal = 11;
            txtDealersUpCards.Text = DealersUpCardsTotal.ToString();
            // The count shown here leaves out the hole card.
            txtTrueCount.Text = deck.DeckCount.ToString();

            // Get Hint, Display Hint
            hint = getHint(strLocation, playersHand, dealerHand);
            // The hint arrives as code:text:video, so a colon inside the text would shift the
            // fields.
            items = hint.Split(':');
            hint = items[0];
            hintText = items[1];
            hintVideo = items[2];
            txtHint.Text = hint;
            txtHintText.Text = hintText;
            txtHintText.DeselectAll();

            if (cbVoice.Checked == true)
            {
                // Rate and volume are set before each spoken hint, and only when voice is checked.
                speaker.Rate = -3;
                speaker.Volume = 100;
                speaker.SpeakAsync(hintText);
            }
        }

        // Hand 0 is the dealer, 1 the player's hand (one), 2 the player's hand two.
        private PictureBox[] CardBoxes(int hand)
        {
            // Any number other than 0 or 1 gives hand two's boxes. Each call builds a new array of
            // eight boxes, so slots run from 0 to 7.
            if (hand == 0)
            {
                return new PictureBox[] { dlrPicBox1, dlrPicBox2, dlrPicBox3, dlrPicBox4, dlrPicBox5, dlrPicBox6, dlrPicBox7, dlrPicBox8 };
            }
            if (hand == 1)
            {
                return new PictureBox[] { plrPicBox1, plrPicBox2, plrPicBox3, plrPicBox4, plrPicBox5, plrPicBox6, plrPicBox7, plrPicBox8 };
            }
            return new PictureBox[] { plrPicBox9, plrPicBox10, plrPicBox11, plrPicBox12, plrPicBox13, plrPicBox14, plrPicBox15, plrPicBox16 };
        }

        // Shows the card in its hand's picture slot (counted from 0) and names it as the new card.
        public void DisplayCard(Card card, int hand, int slot)
        {
            // The file name joins the value and the suit's first letter: an ace of clubs loads
            // 'blackjack_images/1C.png', relative to the working directory. The card must not be
            // the null that getCard gives past the last card.
            string suit = card.SuitAsString.Substring(0, 1);
            CardBoxes(hand)[slot].Image = Image.FromFile("blackjack_images/" + card.Value + suit + ".png");

            // Every hand number except 0 is a player's hand, so both player hands share
            // txtPlayersNewCard.
            if (hand == 0)
            {
                txtDealersNewCard.Text = card.ToString();
            }
            else
            {
                txtPlayersNewCard.Text = card.ToString();
            }
        }

        public void ShowResults(string msg)
        {
            MessageBox.Show(msg, "Results", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Both messages go in one box, on two lines.
        /// </summary>
        public void ShowResults(string msg, string msgTwo)
        {
            MessageBox.Show(msg + "\n" + msgTwo, "Results", MessageBoxButtons.OK);
        }

        // The hand is over: the moves are put away and a new deal, or another casino, may follow.
        public void HandOver()
        {
            // All five move buttons are both disabled and hidden.
            btnHit.Enabled = false;
            btnHit.Visible = false;
            btnStay.Enabled = false;
            btnStay.Visible = false;
            btnDblDown.Enabled = false;
            btnDblDown.Visible = false;
            btnSplit.Enabled = false;
            btnSplit.Visible = false;
            btnSurrender.Enabled = false;
            btnSurrender.Visible = false;

            // Deal and the location list become usable again, and the list's text colour returns
            // to the system default.
            btnDeal.Enabled = true;
            cmbLocation.Enabled = true;
            cmbLocation.ForeColor = SystemColors.WindowText;
            // Split state is cleared here and again at the start of the next deal.
            ClearSplitState();

            // A lost hand leaves 0 in the bet box; the next hand starts from the opening bet.
            txtBet.Text = Convert.ToString(betStart);
            txtBet.Focus();
        }

        private void ClearSplitState()
        {
            // Runs at the start of every deal and at the end of every hand, and sets both split
            // bets back to zero.
            bSplit = false;
            bPlayersHand_1_Done = false;
            bPlayersHand_2_Done = false;
            bSplitBlackJackOne = false;
            bSplitBlackJackTwo = false;
            betOne = 0;
            betTwo = 0;
        }
    }
}
