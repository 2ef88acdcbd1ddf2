/*
 * Plays out the dealer's hand at the end of a round and settles the player's stakes against it,
 * either for one hand or for two hands after a split. DealerHit deals from deck into dealerHand
 * until the dealer stands. After each card it redraws the card picture, the masked card list, the
 * up-card total and the deck count box, and when bDlrHits_Soft_17s is set it may draw once more on
 * a soft 17. It then compares dealerBlackJackValue with playersBlackJackValue, and with
 * handTwoBlackJackValue when bSplit is set. It moves each stake between bet and money, reveals the
 * hole card and reports the result through ShowResults. The settling paths call HandOver before
 * returning, so money, bet, betOne and betTwo already hold their settled values when that call
 * runs.
 */
namespace Expert_Blackjack_Tutor {
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Speech.Synthesis;

    public partial class MainForm : Form {


        /// <summary>
        /// Works only through form fields and returns nothing. It reads dealerHand, deck, bSplit,
        /// the hand totals and the stake fields. It writes money, bet, betOne, betTwo, the shared
        /// card, msg and msgTwo fields, and the on-screen controls, so callers see the outcome only
        /// through that state and through HandOver having run.
        /// </summary>
        public void DealerHit() {

        // Dealer Hit Function. This processes dealer hits.
            // first hand messages are cleared.
            txtHint.Text = " ";
            txtHintText.Text = " ";
            txtUnitBet.Text = "  "; // need spaces here
            // ShuffleYesOrNo is called here and again right after every dealCard in this method,
            // so whatever it checks on the deck is rechecked before the dealer plays and after
            // each dealer draw.
            ShuffleYesOrNo();
            // suit and value are scratch strings that every hole-card reveal below reuses to build
            // the picture's file name.
            string suit;
            string value;

            // Split round: the two stakes are settled separately, betOne against
            // playersBlackJackValue and betTwo against handTwoBlackJackValue. A stake of zero is
            // treated as nothing left to settle for that hand, and every payout below zeroes the
            // stake it has just settled.
            if (bSplit) {

                // The loop tests dealerHand.BlackjackValue directly, so the dealer draws until the
                // hand is worth 17 or more. If the hand is already at 17 or more on entry, the
                // body never runs, and the comparisons after the loop use whatever
                // dealerBlackJackValue held when DealerHit was called.
                while (dealerHand.BlackjackValue < 17) {

                        // dealCard supplies the next card and addCard appends it, so the newest
                        // card always sits at the end of dealerHand.
                        dealerHand.addCard(deck.dealCard());
                        ShuffleYesOrNo();

                        // The cached field is refreshed after each card because the bust test and
                        // the settlement code after the loop compare this field, not dealerHand,
                        // with the player's totals.
                        dealerBlackJackValue = dealerHand.BlackjackValue;
                        // CardCount is read after the draw, so lastPlace - 1 indexes the card just
                        // dealt. For example, the third card gives lastPlace 3 and index 2.
                        // lastPlace is reused by the hit message at the end of this pass.
                        int lastPlace = dealerHand.CardCount;
                        card = dealerHand.getCard(lastPlace - 1);

                        // DisplayCard receives the new card with 0 and the card's index. Every
                        // dealer draw in this method passes the same pair of arguments.
                        DisplayCard(card, 0, lastPlace - 1);

                        // The up-card total is rebuilt from zero on each pass. It starts at index
                        // 1, so the face-down card at index 0 is left out. Values of 10 and above
                        // count as 10 and an ace counts as 11, so up cards of ace and 6 give 11 +
                        // 6 = 17.
                        DealersUpCardsTotal = 0;

                        for (int k = 1; k < dealerHand.CardCount; k++)
                        {
                            int x = dealerHand.getCard(k).Value;
                            if (x >= 10)
                                x = 10;
                            if (x == 1)
                                x = 11;
                            DealersUpCardsTotal += x;
                        } // for
                        // Only the face-up total goes to this box. The full total, hole card
                        // included, is written to txtDealersBlackjackValue just below, and that
                        // box is made visible when the hole card is revealed.
                        txtDealersUpCards.Text = DealersUpCardsTotal.ToString();

                        txtDealersBlackjackValue.Text = Convert.ToString(dealerBlackJackValue);

                        // The card list hides index 0 behind asterisks and lays out cards 1 to 7
                        // two per line. It names indices up to 7 whatever CardCount is at the
                        // time.
                        txtDealersCards.Text = "********  " + dealerHand.getCard(1)
                                           + "\n"
                                           + dealerHand.getCard(2) + "  "
                                           + dealerHand.getCard(3) + "\n"
                                           + dealerHand.getCard(4) + "  "
                                           + dealerHand.getCard(5) + "\n"
                                           + dealerHand.getCard(6) + "  "
                                           + dealerHand.getCard(7);

                     // txtTrueCount is filled with deck.DeckCount after each draw, and again at
                     // every reveal below, so it follows the deck as cards leave it.
                     txtTrueCount.Text = deck.DeckCount.ToString();

                     // bDlrHits_Soft_17s selects the house rule. When it is false, this block is
                     // skipped and the dealer stands as soon as the loop condition sees 17 or
                     // more.
                     if (bDlrHits_Soft_17s) {
                        // A soft 17 is looked for only with an ace among the first two cards,
                        // where the total is exactly 17 with an ace counted as 11. An ace drawn
                        // later does not trigger the extra hit.
                        if (dealerHand.getCard(0).Value == 1 || dealerHand.getCard(1).Value == 1) {
                             // Whether the 17 is soft is decided by dealerHand.Soft. The test runs
                             // only after a card has been drawn in this pass: for example, ace and
                             // 2 drawing a 4 reach 17 here, and the hand is then checked for
                             // softness.
                             if (dealerBlackJackValue == 17 && dealerHand.Soft) {
                                 msg = "At this casino.";
                                 msgTwo = "Dealer hits soft seventeen.";
                                 // The rule is announced before the extra card is dealt, so the
                                 // player sees why the dealer draws on 17.
                                 ShowResults(msg, msgTwo);

                                 // Exactly one extra card is drawn here and shown like a normal
                                 // draw. If BlackjackValue stays under 17 afterwards, the
                                 // enclosing while loop keeps drawing; otherwise the bust test
                                 // below sees the new total.
                                 dealerHand.addCard(deck.dealCard());
                                 ShuffleYesOrNo();

                                 dealerBlackJackValue = dealerHand.BlackjackValue;
                                 lastPlace = dealerHand.CardCount;
                                 card = dealerHand.getCard(lastPlace- 1);
                                 DisplayCard(card, 0, lastPlace-1);
                                 txtTrueCount.Text = deck.DeckCount.ToString();

                                // The up-card total is recomputed with the same rule as above, so
                                // it now includes the extra card.
                                DealersUpCardsTotal = 0;

                                for (int k = 1; k < dealerHand.CardCount; k++)
                                {
                                    int x = dealerHand.getCard(k).Value;
                                    if (x >= 10)
                                        x = 10;
                                    if (x == 1)
                                        x = 11;
                                     DealersUpCardsTotal += x;
                                } // for

                                txtDealersUpCards.Text = DealersUpCardsTotal.ToString();
                                txtDealersBlackjackValue.Text = Convert.ToString(dealerHand.BlackjackValue);
                             } // if dealer has exactly 17.

                        } // if dealer has one of his cards an Ace

                    } // if dealer hits soft 17s

                    // The bust test sits inside the loop and runs after every draw. A split round
                    // is therefore settled as soon as the dealer passes 21, without waiting for
                    // the loop to end.
                    if (dealerBlackJackValue>21) {
                        // Reveals the hole card. The file name joins the card's numeric Value with
                        // the first letter of SuitAsString, so a card with Value 12 whose suit
                        // string begins with H loads blackjack_images/12H.png, a path relative to
                        // the working directory. Image.FromFile throws if that file does not
                        // exist.
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");
                        // addDealersHoleCard receives the Value of the card at index 0, the card
                        // that stayed face down until now.
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        // With the hole card shown, the display switches from the up-card total to
                        // the dealer's full total.
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        // The card list is rebuilt without the mask, so index 0 appears along with
                        // the rest.
                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                        // The bust notice is shown first. A win message for each staked hand
                        // follows, so with both stakes live three results are shown in turn.
                        msg = "Dealer busts by going over 21.";

                        ShowResults(msg);

                        // Player won hand one

                        if (betOne != 0) {
                            money = money + betOne;
                            lblMoney.Text = "$" + Convert.ToString(money);
                            bet = bet - betOne;
                            betOne = 0;

                            txtBet.Text = Convert.ToString(bet);

                            // The win message quotes hand one's total and the dealer's bust total,
                            // for example "Player Hand One wins with 19." followed by " Dealer has
                            // 24.".
                            msg = "Player Hand One wins with "
                                + playersBlackJackValue + ".";
                            msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                            ShowResults(msg, msgTwo);
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            // If hand two has no stake, nothing more is owed, so the round ends
                            // here.
                            if (betTwo == 0) {
                                HandOver();
                                return;
                            } // if bet Two is 0 and hand One won.

                        } // if bet one not zero.

                        // Player won hand two 

                        if (betTwo != 0) {
                            money = money + betTwo;
                            bet = bet - betTwo;
                            betTwo = 0;

                            lblMoney.Text = "$" + Convert.ToString(money);
                            txtBet.Text = Convert.ToString(bet);

                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            msg = "Player Hand Two wins with "
                                  + handTwoBlackJackValue + ".";
                            msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                            ShowResults(msg, msgTwo);

                            if (betOne == 0) {
                                addDealersHoleCard(dealerHand.getCard(0).Value);

                                txtTrueCount.Text = deck.DeckCount.ToString();
                                HandOver();
                                return;
                            } // if bet One is 0

                        } // if bet Two is not equal to zero

                    }
                    else
                    {
                        msg = "Dealer hits and get the "
                                   + dealerHand.getCard(lastPlace- 1);
    
                        ShowResults(msg);
                    }

                } // while(dealerBlackJackValue < 17)


                // After the loop, exactly one of the four stake combinations below applies, and
                // each ends with HandOver and a return. A single & between two bools evaluates
                // both sides and is true only when both are true.
                if ( (betOne != 0) & (betTwo != 0) ) {

                    // tie hand one

                    if (dealerBlackJackValue == playersBlackJackValue) {
                        // The reveal sequence is repeated in every outcome below: the hole card's
                        // value goes to addDealersHoleCard, the count box is refreshed, the full
                        // total replaces the up-card total, the unmasked list is written and the
                        // hole card's picture is loaded.
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;
                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit
                            + ".png");

                        // A tie is reported through the one-argument ShowResults, with no totals.
                        msg = "Hand One is a tie.";

                        ShowResults(msg);
                    }  // if tie

                    // dealer wins hand one comparison

                    else
                        if (dealerBlackJackValue > playersBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/"
                                + value + suit + ".png");

                            // Money and bet both drop by betOne before it is cleared. For example,
                            // betOne 10 with money 100 and bet 20 leaves money 90 and bet 10.
                            money = money - betOne;

                            lblMoney.Text = "$" + Convert.ToString(money);

                            bet = bet - betOne;
                            betOne = 0;
                            txtBet.Text = Convert.ToString(bet);

                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                         + "\n"
                                         + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                         + "\n"
                                         + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                         + "\n"
                                         + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);


                            // The message pair reads, for example, "Dealer wins with 20" and " vs
                            // 18 in Hand One.".
                            msg = "Dealer wins with " + dealerBlackJackValue;
                            msgTwo = " vs " + playersBlackJackValue + " in Hand One.";
                            ShowResults(msg, msgTwo);
                        } // if dealer won 

                    // player wins hand one

                    else if (dealerBlackJackValue < playersBlackJackValue) {
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                        // With betOne 10, money 100 and bet 20, this gives money 110, bet 10 and
                        // betOne 0.
                        money = money + betOne;

                        lblMoney.Text = "$" + Convert.ToString(money);
                        bet = bet - betOne;
                        betOne = 0;
                        txtBet.Text = Convert.ToString(bet);

                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                        msg = "Player Hand One wins with "
                              + playersBlackJackValue + ".";
                        msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                        ShowResults(msg, msgTwo);
                    }


                    // tie hand Two

                    if (dealerBlackJackValue == handTwoBlackJackValue) {
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;

                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);
                         card = dealerHand.getCard(0);
                         suit = card.SuitAsString;
                         suit = suit.Substring(0, 1);
                         value = card.Value.ToString();
                         dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit    + ".png");

                         // A tie on hand two only reports. betTwo and bet keep that stake.
                         msg = "Hand Two is a tie.";

                         ShowResults(msg);
                     }  // if tie Hand Two

                     else
                         if (dealerBlackJackValue > handTwoBlackJackValue) {

                           card = dealerHand.getCard(0);
                           suit = card.SuitAsString;
                           suit = suit.Substring(0, 1);
                           value = card.Value.ToString();
                           dlrPicBox1.Image = Image.FromFile("blackjack_images/"
                               + value + suit + ".png");

                           // Hand two is settled after hand one, so when the dealer beats both
                           // hands, bet falls by both stakes. betOne 10 and betTwo 10, with bet 20
                           // and money 100, end at money 80 and bet 0.
                           money = money - betTwo;

                           lblMoney.Text = "$" + Convert.ToString(money);
                           bet = bet - betTwo;
                           betTwo = 0;
                           txtBet.Text = Convert.ToString(bet);

                           addDealersHoleCard(dealerHand.getCard(0).Value);

                           txtTrueCount.Text = deck.DeckCount.ToString();
                           lblDealersBlackjackValue.Visible = true;
                           txtDealersBlackjackValue.Visible = true;

                           lblDealersUpCards.Visible = false;
                           txtDealersUpCards.Visible = false;

                           txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                                + "\n"
                                                + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                                + "\n"
                                                + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                                + "\n"
                                                + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);


                           // Messages name the dealer's total first and then hand two's, for
                           // example "Dealer wins with 19" and " vs 17 in Hand Two.".
                           msg = "Dealer wins with " + dealerBlackJackValue;
                           msgTwo = " vs "
                               + handTwoBlackJackValue + " in Hand Two.";

                           ShowResults(msg, msgTwo);

                         } // if dealer wins


                         // player wins hand Two

                         else if (dealerBlackJackValue < handTwoBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                            money = money + betTwo;

                            lblMoney.Text = "$" + Convert.ToString(money);
                            bet = bet - betTwo;
                            betTwo = 0;
                            txtBet.Text = Convert.ToString(bet);

                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                            + "\n"
                                            + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                            + "\n"
                                            + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                            + "\n"
                                            + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                           msg = "Player Hand Two wins with "
                                 + handTwoBlackJackValue + ".";
                           msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                           ShowResults(msg, msgTwo);

                         }

                         {
                             HandOver();
                             return;
                         } // if both hand One and Two bets exist.
                } // if bet One and bet Two are not equal to zero



                // only hand One 

                if (betOne != 0 & betTwo == 0) {

                    // tie hand one

                    if (dealerBlackJackValue == playersBlackJackValue) {
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit
                            + ".png");

                        msg = "Hand One is a tie.";

                        ShowResults(msg);
                    }  // if tie

                    else
                        if (dealerBlackJackValue > playersBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit  + ".png");

                            // Money and bet are reduced before betOne is cleared. Clearing it
                            // first would subtract zero and leave the loss unrecorded.
                            money = money - betOne;
                            bet = bet - betOne;

                            lblMoney.Text = "$" + Convert.ToString(money);
                            txtBet.Text = Convert.ToString(bet);
                            betOne = 0;

                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;

                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                                + "\n"
                                                + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                                + "\n"
                                                + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                                + "\n"
                                                + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                            // The loss is reported with both totals, for example "Dealer wins with
                            // 20" and " vs 18 in Hand One.".
                            msg = "Dealer wins with " + dealerBlackJackValue;
                            msgTwo = " vs "
                                + playersBlackJackValue + " in Hand One.";

                            ShowResults(msg, msgTwo);
                        } // if dealer wins

                        else if (dealerBlackJackValue < playersBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                            money = money + betOne;
                            lblMoney.Text = "$" + Convert.ToString(money);
                            bet = bet - betOne;
                            txtBet.Text = Convert.ToString(bet);

                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;

                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;
                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                            + "\n"
                                            + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                            + "\n"
                                            + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                            + "\n"
                                            + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                            msg = "Player Hand One wins with "
                              + playersBlackJackValue + ".";
                            msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                            ShowResults(msg, msgTwo);

                        }
                    
                    {
                        HandOver();
                        return;
                    } // if only Hand One
                } // if only bet One is not equal to zero!


                // we are in hand Two only.

                if (betOne == 0 & betTwo != 0) {

                    // tie hand Two

                    if (dealerBlackJackValue == handTwoBlackJackValue) {
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit
                            + ".png");

                        // Here the tie text is put in msgTwo and passed alone to the one-argument
                        // ShowResults.
                        msgTwo = "Hand Two is a tie.";

                        ShowResults(msgTwo);
                    }  // if tie

                    else
                        if (dealerBlackJackValue > handTwoBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                            // With betTwo 15, money 100 and bet 15, this leaves money 85, bet 0
                            // and betTwo 0.
                            money = money - betTwo;
                            bet = bet - betTwo;
                            betTwo = 0;

                            lblMoney.Text = "$" + Convert.ToString(money);
                            txtBet.Text = Convert.ToString(bet);
                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                                 + "\n"
                                                 + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                                 + "\n"
                                                 + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                                 + "\n"
                                                 + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                            // The dealer's total goes in msg and hand two's in msgTwo, for example
                            // "Dealer wins against Hand Two with 20" and "You have 18 in Hand
                            // Two.".
                            msg = "Dealer wins against Hand Two with " + dealerBlackJackValue;
                            msgTwo = "You have "
                                   + handTwoBlackJackValue + " in Hand Two.";

                            ShowResults(msg, msgTwo);
                        } // if dealer wins hand Two

                        // player wins hand Two

                        else if (dealerBlackJackValue < handTwoBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                            money = money + betTwo;

                            lblMoney.Text = "$" + Convert.ToString(money);
                            bet = bet - betTwo;
                            txtBet.Text = Convert.ToString(bet);

                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                             + "\n"
                                             + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                             + "\n"
                                             + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                             + "\n"
                                             + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);


                            msg = "Player Hand Two wins with "
                                  + handTwoBlackJackValue + ".";
                            msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                            ShowResults(msg, msgTwo);
                        }
                    {
                        HandOver();
                        return;
                    } // if bet Two is the only remaining bet.
                }  // if only Hand Two bet !



                // With both stakes zero, every money change in this case adds or subtracts zero.
                // The branch still reveals the hole card and reports each hand's result. It is
                // also reached when the dealer busts while both stakes are zero, because the bust
                // payouts above run only for nonzero stakes.
                if (betOne == 0 & betTwo == 0) {

                    // tie hand one

                    if (dealerBlackJackValue == playersBlackJackValue) {
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit
                            + ".png");

                        msg = "Hand One is a tie.";

                        ShowResults(msg);
                    }  // if tie

                    else
                        if (dealerBlackJackValue > playersBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                            money = money - betOne;
                            lblMoney.Text = "$" + Convert.ToString(money);
                            bet = bet - betOne;
                            betOne = 0;
                            txtBet.Text = Convert.ToString(bet);
                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                                 + "\n"
                                                 + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                                 + "\n"
                                                 + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                                 + "\n"
                                                 + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                            msg = "Dealer wins with " + dealerBlackJackValue;
                            msgTwo = " vs "
                                + playersBlackJackValue + " in Hand One.";

                            ShowResults(msg, msgTwo);
                        }

                        else if (dealerBlackJackValue < playersBlackJackValue) {
                            card = dealerHand.getCard(0);
                            suit = card.SuitAsString;
                            suit = suit.Substring(0, 1);
                            value = card.Value.ToString();
                            dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                            money = money + betOne;
                            lblMoney.Text = "$" + Convert.ToString(money);
                            bet = bet - betOne;
                            betOne = 0;
                            txtBet.Text = Convert.ToString(bet);
                            addDealersHoleCard(dealerHand.getCard(0).Value);

                            txtTrueCount.Text = deck.DeckCount.ToString();
                            lblDealersBlackjackValue.Visible = true;
                            txtDealersBlackjackValue.Visible = true;
                            lblDealersUpCards.Visible = false;
                            txtDealersUpCards.Visible = false;

                            txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                             + "\n"
                                             + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                             + "\n"
                                             + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                             + "\n"
                                             + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                            msg = "Player Hand One wins with " + playersBlackJackValue
                                  + ".";
                            msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                            ShowResults(msg, msgTwo);
                        }


                    // tie hand Two

                    if (dealerBlackJackValue == handTwoBlackJackValue) {
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit
                            + ".png");

                        // The tie text goes out through msgTwo alone. The round then ends at once,
                        // after hand one's result was already shown above.
                        msgTwo = "Hand Two is a tie.";

                        ShowResults(msgTwo);
                        HandOver();
                        return;
                    }  // if tie Hand Two

                    else if (dealerBlackJackValue > handTwoBlackJackValue) {
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                        money = money - betTwo;
                        betTwo = 0;
                        lblMoney.Text = "$" + Convert.ToString(money);
                        txtBet.Text = Convert.ToString(bet);
                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                         + "\n"
                                         + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                         + "\n"
                                         + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                         + "\n"
                                         + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                        // Both totals are reported before the round ends, for example "Dealer wins
                        // against Hand Two with 20" and "You have 17 in Hand Two.".
                        msg = "Dealer wins against Hand Two with " + dealerBlackJackValue;
                        msgTwo = "You have " + handTwoBlackJackValue + " in Hand Two.";
                        ShowResults(msg, msgTwo);
                        HandOver();
                        return;
                    } // if dealer wins hand Two, hands complete        

                    else if (dealerBlackJackValue < handTwoBlackJackValue) {
                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                        money = money + betTwo;

                        lblMoney.Text = "$" + Convert.ToString(money);

                        bet += betTwo;
                        txtBet.Text = Convert.ToString(bet);

                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);


                        // Hand two's win is reported with both totals, then HandOver closes the
                        // round.
                        msg = "Player Hand Two wins with " + handTwoBlackJackValue + ".";
                        msgTwo = " Dealer has " + dealerBlackJackValue + ".";
                        ShowResults(msg, msgTwo);
                        HandOver();
                        return;
                    } // if player wins hand Two
                } // if bet One and bet Two are both equal to zero!
                bSplit = false;
                return;
            } // if split is true!


            // Split is false, hence processing one hand only. That means the player has
            // only hand one to play against the dealer.

            if (!bSplit) { // if split is false.

                while (dealerBlackJackValue < 17) {

                    // The draw-and-refresh steps match the split branch: the new card lands at
                    // index CardCount - 1, the field is updated, and the picture and texts are
                    // redrawn.
                    dealerHand.addCard(deck.dealCard());
                    ShuffleYesOrNo();

                    dealerBlackJackValue = dealerHand.BlackjackValue;
                    int lastPlace = dealerHand.CardCount;

                    card = dealerHand.getCard(lastPlace - 1);

                    DisplayCard(card, 0, lastPlace - 1);

                    txtTrueCount.Text = deck.DeckCount.ToString();

                    DealersUpCardsTotal = 0;

                    // The up-card rule matches the split branch: index 0 is skipped, values of 10
                    // and above count as 10 and an ace counts as 11.
                    for (int k = 1; k < dealerHand.CardCount; k++)
                    {
                        int x = dealerHand.getCard(k).Value;
                        if (x >= 10)
                            x = 10;
                        if (x== 1)
                            x = 11;
                        DealersUpCardsTotal += x;
                    } // for

                    txtDealersUpCards.Text = DealersUpCardsTotal.ToString();
                        
                    txtDealersBlackjackValue.Text = Convert.ToString(dealerHand.BlackjackValue);

                    // The masked list keeps the hole card hidden until one of the outcome paths
                    // below rewrites it without the mask.
                    txtDealersCards.Text = "********  " + dealerHand.getCard(1)
                                       + "\n"
                                       + dealerHand.getCard(2) + "  "
                                       + dealerHand.getCard(3) + "\n"
                                       + dealerHand.getCard(4) + "  "
                                       + dealerHand.getCard(5) + "\n"
                                       + dealerHand.getCard(6) + "  "
                                       + dealerHand.getCard(7);

                    txtTrueCount.Text = deck.DeckCount.ToString();

                    // The hit message is built now but shown later, by the bust branch, the
                    // dealer-ahead branch or the bottom of the loop. The soft-17 text can
                    // overwrite it before then.
                    msg = "Dealer hits and get the " + dealerHand.getCard(lastPlace- 1);
                    // The soft-17 gate matches the split branch. When it fires, msg is
                    // overwritten, so the later ShowResults(msg) repeats the soft-17 notice
                    // instead of naming the card drawn.
                    if (bDlrHits_Soft_17s) {
                        if (dealerHand.getCard(0).Value == 1 || dealerHand.getCard(1).Value == 1) {
                            if (dealerBlackJackValue == 17 && dealerHand.Soft) {

                                DealersUpCardsTotal = 0;

                                msg = "At this casino.";
                                msgTwo = "Dealer hits soft seventeen.";

                                ShowResults(msg, msgTwo);

                                // One extra card is drawn. The while condition then decides
                                // whether more follow.
                                dealerHand.addCard(deck.dealCard());
                                ShuffleYesOrNo();

                                // The field is refreshed from dealerHand so that the bust and
                                // dealer-ahead tests below see the total with the extra card.
                                dealerBlackJackValue = dealerHand.BlackjackValue;
                                lastPlace = dealerHand.CardCount;
                                card = dealerHand.getCard(lastPlace - 1);
                                DisplayCard(card, 0, lastPlace - 1);
                                txtTrueCount.Text = deck.DeckCount.ToString();

                                DealersUpCardsTotal = 0;

                                for (int k = 1; k < dealerHand.CardCount; k++)
                                {
                                    int x = dealerHand.getCard(k).Value;
                                    if (x >= 10)
                                        x = 10;
                                    else
                                        x = dealerHand.getCard(k).Value;
                                    DealersUpCardsTotal += x;
                                } // for

                                txtDealersUpCards.Text = DealersUpCardsTotal.ToString();
                                txtDealersBlackjackValue.Text = Convert.ToString(dealerHand.BlackjackValue);
                             } // if dealer has exactly 17.

                        } // if dealer hand has an Ace in it.

                    } // if dealer hits soft 17's

                    // A bust ends the single hand at once: the hole card is revealed, the stake in
                    // bet is added to money and HandOver runs.
                    if (dealerBlackJackValue > 21) {
                        // Shows the last hit or soft-17 message before msg is overwritten with the
                        // bust result.
                        ShowResults(msg);

                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");
                        addDealersHoleCard(dealerHand.getCard(0).Value);
                        txtTrueCount.Text = deck.DeckCount.ToString();
                        // The whole bet is paid, so money 100 with bet 20 becomes 120.
                        money = money + bet;
                        lblMoney.Text = "$" + Convert.ToString(money);
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                        msg = "Dealer busted by going over 21.";
                        msgTwo = "You win.";
                        ShowResults(msg, msgTwo);
                        // HandOver runs before returning, as on each settling path in this branch.
                        HandOver();
                        return;
                    }

                    // Inside the loop, once the dealer reaches 17 or more and passes the player,
                    // the hand is lost at once. Below 17 the dealer keeps drawing.
                    if (dealerBlackJackValue >= 17 && dealerBlackJackValue > playersBlackJackValue) {
                        ShowResults(msg);

                        card = dealerHand.getCard(0);
                        suit = card.SuitAsString;
                        suit = suit.Substring(0, 1);
                        value = card.Value.ToString();
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                        // A loss removes the whole stake: money drops by bet, then bet is cleared
                        // so the display shows 0. Bet 20 and money 100 leave money 80.
                        money = money - bet;
                        lblMoney.Text = "$" + Convert.ToString(money);

                        bet = 0;
                        txtBet.Text = Convert.ToString(bet);

                        addDealersHoleCard(dealerHand.getCard(0).Value);

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        lblDealersBlackjackValue.Visible = true;
                        txtDealersBlackjackValue.Visible = true;
                        lblDealersUpCards.Visible = false;
                        txtDealersUpCards.Visible = false;

                        txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                        + "\n"
                                        + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                        + "\n"
                                        + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                        + "\n"
                                        + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                        // Totals here are read from dealerHand and playersHand, not from the
                        // cached fields.
                        msg = "Dealer wins with " + dealerHand.BlackjackValue + ".";
                        msgTwo = "You have " + playersHand.BlackjackValue + ".";

                        ShowResults(msg, msgTwo);
                        HandOver();
                        return;
                    } // if dealer wins the comparison

                    // Reached when the dealer is still under 17, or is at 17 or more without
                    // having passed the player. The hit message is shown and the loop test decides
                    // whether to draw again. For example, a dealer on 18 against a player on 19
                    // leaves the loop and falls to the comparisons below.
                    txtTrueCount.Text = deck.DeckCount.ToString();
                    ShowResults(msg);
                } // while


                // After the loop the dealer's total is at least 17. A tie is a push: money and bet
                // are left unchanged before HandOver.
                if (dealerBlackJackValue == playersBlackJackValue) {
                    card = dealerHand.getCard(0);
                    suit = card.SuitAsString;
                    suit = suit.Substring(0, 1);
                    value = card.Value.ToString();
                    dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit
                        + ".png");

                    addDealersHoleCard(dealerHand.getCard(0).Value);

                    txtTrueCount.Text = deck.DeckCount.ToString();
                    lblDealersBlackjackValue.Visible = true;
                    txtDealersBlackjackValue.Visible = true;
                    lblDealersUpCards.Visible = false;
                    txtDealersUpCards.Visible = false;

                    txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                    + "\n"
                                    + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                    + "\n"
                                    + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                    + "\n"
                                    + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);
                    // The push is reported with the one-argument ShowResults and no totals.
                    msg = "Tie. Push.";
                    ShowResults(msg);
                    HandOver();
                    return;
                } // if tie


               // The dealer can be ahead here only if the loop body never ran. A dealer who drew
               // to 17 or more while ahead has already settled and returned inside the loop.
               if (dealerBlackJackValue > playersBlackJackValue) {
                    card = dealerHand.getCard(0);
                    suit = card.SuitAsString;
                    suit = suit.Substring(0, 1);
                    value = card.Value.ToString();
                    dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");
                    money = money - bet;
                    lblMoney.Text = "$" + Convert.ToString(money);
                    bet = bet - betOne;
                    txtBet.Text = Convert.ToString(bet);

                    addDealersHoleCard(dealerHand.getCard(0).Value);

                    txtTrueCount.Text = deck.DeckCount.ToString();
                    lblDealersBlackjackValue.Visible = true;
                    txtDealersBlackjackValue.Visible = true;
                    lblDealersUpCards.Visible = false;
                    txtDealersUpCards.Visible = false;

                    txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                    + "\n"
                                    + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                    + "\n"
                                    + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                    + "\n"
                                    + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                    // Both totals are read from the hands themselves, for example "Dealer wins
                    // with 19." and "You have 18.".
                    msg = "Dealer wins with " + dealerHand.BlackjackValue + ".";
                    msgTwo = "You have " + playersHand.BlackjackValue + ".";
                    ShowResults(msg, msgTwo);
                    HandOver();
                    return;
                } // if dealer wins comparison


               // The player is ahead of a standing dealer, so money gains the whole bet: money 100
               // with bet 20 gives 120.
               if (dealerBlackJackValue < playersBlackJackValue) {
                    card = dealerHand.getCard(0);
                    suit = card.SuitAsString;
                    suit = suit.Substring(0, 1);
                    value = card.Value.ToString();
                    dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                    money = money + bet;
                    lblMoney.Text = "$" + Convert.ToString(money);
                    bet = bet - betOne;
                    txtBet.Text = Convert.ToString(bet);

                    addDealersHoleCard(dealerHand.getCard(0).Value);

                    txtTrueCount.Text = deck.DeckCount.ToString();
                    lblDealersBlackjackValue.Visible = true;
                    txtDealersBlackjackValue.Visible = true;
                    lblDealersUpCards.Visible = false;
                    txtDealersUpCards.Visible = false;

                    txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1)
                                    + "\n"
                                    + dealerHand.getCard(2) + "  " + dealerHand.getCard(3)
                                    + "\n"
                                    + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                                    + "\n"
                                    + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);

                    // The win message quotes both totals, for example "Player wins with 20." and
                    // "Dealer has 18.", before HandOver closes the round.
                    msg = "Player wins with " + playersHand.BlackjackValue + ".";
                    msgTwo = "Dealer has " + dealerHand.BlackjackValue + ".";
                    ShowResults(msg, msgTwo);
                    HandOver();
                    return;
                }


                card = dealerHand.getCard(0);
                suit = card.SuitAsString;
                suit = suit.Substring(0, 1);
                value = card.Value.ToString();
                dlrPicBox1.Image = Image.FromFile("blackjack_images/" + value + suit + ".png");

                addDealersHoleCard(dealerHand.getCard(0).Value);

                txtTrueCount.Text = deck.DeckCount.ToString();
                HandOver();
            } // if split is false


        } // DealerHit()

    } //MainForm class 

} // namespace
