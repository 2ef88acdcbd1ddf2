/*
 * Handles the double-down button and the form's window and keyboard events for the blackjack
 * tutor. A double down takes one of three paths, chosen by bSplit and the two hand-done flags: the
 * first split hand, the second split hand, or a single hand. Each path raises the stake, deals
 * exactly one card and updates the display, then either moves on to the next hand or lets the
 * dealer draw. All paths share the form's money, bet, betOne, betTwo, hands and deck, so the deck
 * built in MainForm_Load must exist before any deal. On closing, the location and stake are
 * written to the registry.
 */
using System;


using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using System.Security.Permissions;
using System.ComponentModel;
using Microsoft.Win32;
using System.IO;
using System.Speech.Synthesis;
using System.Speech;

namespace Expert_Blackjack_Tutor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Doubles the stake on the active hand and deals it one card. With a split, hand one is
        /// doubled and closed first, and hand two is then dealt its second card and hinted; a later
        /// press doubles hand two and lets the dealer play. Without a split, the house rules in
        /// bDblDownOn_Ten_Eleven_Only and bDblDownOn_Nines_Tens_Elevens_Only may refuse the double;
        /// otherwise a single hand that has not busted falls through to the DealerHit at the end.
        /// </summary>
        private void btnDblDown_Click(object sender, EventArgs e)
        {
            string msg;
            // The sound plays on every press, even when a house rule then refuses the double.
            casinoPlayer.Play();
            // Hand one of a split can be doubled only while it is still open; once
            // bPlayersHand_1_Done is set, presses go to the hand-two branch.
            if (bSplit && !bPlayersHand_1_Done)
            {
                #region "Splitting Hand One"

                //Handling Hand One for a Splitters Double Down
                if (!bPlayersHand_1_Done)
                {
                    //Get Bet
                    if (txtBet.Text == "")
                        txtBet.Text = Convert.ToString(bet);
                    bet = Convert.ToDouble(txtBet.Text);

                    //Checking for sufficient funds to go all in
                    if (betOne*2 + betTwo > money) //because original bet of betOne and betTwo need to be covered
                    {
                        //Just Go all in with a bigger bet
                        betOne = money - betTwo;
                        // Example: with betOne 10, betTwo 10 and money 25, doubling would need 30,
                        // so betOne becomes 25 - 10 = 15 and bet becomes 25, the whole bankroll.
                        bet = betTwo + betOne;
                    }
                    else
                    {//Go all in with bigger bet
                        // Example: with money 50 the double fits, so betOne becomes 20 and bet
                        // becomes 30, the combined stake of both hands.
                        betOne = betOne * 2;
                        bet = betTwo + betOne;
                    }
                    // The displayed bet is the total across both split hands, not hand one alone.
                    txtBet.Text = Convert.ToString(bet);


                    //Deal a Card
                    playersHand.addCard(deck.dealCard());
                    // ShuffleYesOrNo is called after every dealCard in this file, before the
                    // hand's value is read.
                    ShuffleYesOrNo();
                    playersBlackJackValue = playersHand.BlackjackValue;
                    // The new card is the last one in the hand, at index CardCount - 1, and
                    // DisplayCard draws it for hand 1 in that slot.
                    int cardCountP = playersHand.CardCount;
                    card = playersHand.getCard(cardCountP - 1);
      
                    //Display New card
                    DisplayCard(card, 1, cardCountP - 1);

                    txtPlayersBlackjackValue.Text = Convert.ToString(playersBlackJackValue);
                    // Builds the card list from slots 0 to 7, two cards per line.
                    txtPlayersCards.Text = playersHand.getCard(0) + "  " +
                     playersHand.getCard(1) + "\n" + playersHand.getCard(2) + "  " +
                     playersHand.getCard(3) + "\n" + playersHand.getCard(4) + "  " +
                     playersHand.getCard(5) + "\n" + playersHand.getCard(6) + "  " +
                     playersHand.getCard(7);

                    //Eliminate Hand One, go to Two
                    txtTrueCount.Text = deck.DeckCount.ToString();
                    // Hand one has three outcomes: bust, exactly 21, or under 21. Each one deals
                    // hand two its second card and returns, so hand one cannot be doubled twice.
                    if (playersBlackJackValue > 21)
                    {
                        // A busted doubled hand one loses betOne at once, before the dealer plays.
                        // Example: money 50 and betOne 20 leave money at 30, and bet drops from 30
                        // to 10, which is betTwo alone.
                        money = money - betOne;
                        lblMoney.Text = "$" + Convert.ToString(money);

                        //Lost 1st hand, take-away Hand One Bet
                        bet = bet - betOne;
                        txtBet.Text = Convert.ToString(bet);
                        // A betOne of 0 marks hand one as lost, and hand two's bust check tests it
                        // later.
                        betOne = 0;  //Hand One Not Needed Anymore

                        //Now deal second hand
                        playersHandTwo.addCard(deck.dealCard());
                        ShuffleYesOrNo();
                        handTwoBlackJackValue = playersHandTwo.BlackjackValue;
                        // getCard(1) assumes hand two holds only its one split card before this
                        // deal, so the new card lands at index 1.
                        card = playersHandTwo.getCard(1);
            
                        //Display New card
                        DisplayCard(card, 2, 1);

                        
                        txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1);

                        txtHandTwoBlackjackValue.Text = Convert.ToString(playersHandTwo.BlackjackValue);
                        lblHandTwoBlackjackValue.Visible = true;
                        txtHandTwoBlackjackValue.Visible = true;
                        txtTrueCount.Text = deck.DeckCount.ToString();

                        //Check Best Option
                        hint = getHint(strLocation, playersHandTwo, dealerHand); //Called into action upon each playersHand Change (i.e - Hit)

                        string[] hintAry;

                        //Get Best Option - FORMAT
                        //Description : Hint Text : Video File
                        hintAry = hint.Split(':');
                        // getHint returns "hint:text:video". Indexes 0 to 2 are read directly, so
                        // the string needs at least two colons.
                        hint = hintAry[0];                                    //Hint
                        hintText = hintAry[1];                                //Hint Text
                        hintVideo = hintAry[2];                               //Hint Video
                        txtHint.Text = hint;
                        txtHintText.Text = hintText;
                        txtHintText.DeselectAll();

                        // Hints are spoken only when cbVoice is checked. A Rate of -3 is slower
                        // than the default of 0, a Volume of 100 is the maximum, and SpeakAsync
                        // returns at once, so the form stays responsive.
                        if (cbVoice.Checked)
                        {
                            speaker.Rate = -3;
                            speaker.Volume = 100;
                            speaker.SpeakAsync(hintText);
                        }

                        // Setting bPlayersHand_1_Done sends the next double-down press to the
                        // hand-two branch.
                        bPlayersHand_1_Done = true;
                        lblSplit.Text = "Play Out Hand Two";
                        lblPlayersCards.Text = "Hand Two Cards";

                        msg = "Hand One Busted!";
                        msgTwo = "Play Out Hand Two.";
                        // ShowResults takes two messages here; the hand-two results further down
                        // use the one-message form.
                        ShowResults(msg, msgTwo);        //See Method:  ShowResults
                        bPlayersHand_1_Done = true;
                        return;
                    }

                    else if (playersBlackJackValue == 21)
                    {
                        //Hand One is Player Count of 21, Double Down, Go to Hand Two

                        playersHandTwo.addCard(deck.dealCard());
                        ShuffleYesOrNo();
                        handTwoBlackJackValue = playersHandTwo.BlackjackValue;
                        card = playersHandTwo.getCard(1);
                        //Display New card
                        DisplayCard(card, 2, 1);
                        
                        // Hand two's cards now replace hand one's in txtPlayersCards.
                        txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1) + "\n" +
                            playersHandTwo.getCard(2) + "  " + playersHandTwo.getCard(3) + "\n" +
                            playersHandTwo.getCard(4) + "  " + playersHandTwo.getCard(5) + "\n" +
                            playersHandTwo.getCard(6) + "  " + playersHandTwo.getCard(7);

                        //Hand two is
                        txtHandTwoBlackjackValue.Text = Convert.ToString(playersHandTwo.BlackjackValue);

                        lblSplit.Text = "Play Out Hand Two";

                        //Check Best Option
                        hint = getHint(strLocation, playersHandTwo, dealerHand); //Called into action upon each playersHand Change (i.e - Hit)

                        string[] hintAry;

                        //Get Best Option - FORMAT
                        //Description : Hint Text : Video File
                        hintAry = hint.Split(':');
                        hint = hintAry[0];                                    //Hint
                        hintText = hintAry[1];                                //Hint Text
                        hintVideo = hintAry[2];                               //Hint Video
                        txtHint.Text = hint;
                        txtHintText.Text = hintText;
                        txtHintText.DeselectAll();

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        if (cbVoice.Checked)
                        {
                            speaker.Rate = -3;
                            speaker.Volume = 100;
                            speaker.SpeakAsync(hintText);
                        }

                        // A 21 in hand one only closes that hand; the dealer does not play until
                        // hand two is finished.
                        msg = "You have 21 in Hand One.";
                        msgTwo = "Play Out Hand Two.";
                        ShowResults(msg, msgTwo);  //Display Results

                        bPlayersHand_1_Done = true;
                        return;
                    }

                    else if (playersBlackJackValue <= 21)
                    {
                        //Hand One OK, Go to Hand two

                        playersHandTwo.addCard(deck.dealCard());
                        ShuffleYesOrNo();
                        handTwoBlackJackValue = playersHandTwo.BlackjackValue;
                        card = playersHandTwo.getCard(1);
                        //Display New card
                        DisplayCard(card, 2, 1);
                        
                        txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1) + "\n" +
                            playersHandTwo.getCard(2) + "  " + playersHandTwo.getCard(3) + "\n" +
                            playersHandTwo.getCard(4) + "  " + playersHandTwo.getCard(5) + "\n" +
                            playersHandTwo.getCard(6) + "  " + playersHandTwo.getCard(7);

                        //Hand two is
                        txtHandTwoBlackjackValue.Text = Convert.ToString(playersHandTwo.BlackjackValue);

                        lblSplit.Text = "Play Out Hand Two";

                        //Check Best Option
                        hint = getHint(strLocation, playersHandTwo, dealerHand); //Called into action upon each playersHand Change (i.e - Hit)

                        string[] hintAry;

                        //Get Best Option - FORMAT
                        //Description : Hint Text : Video File
                        hintAry = hint.Split(':');
                        hint = hintAry[0];                                    //Hint
                        hintText = hintAry[1];                                //Hint Text
                        hintVideo = hintAry[2];                               //Hint Video
                        txtHint.Text = hint;
                        txtHintText.Text = hintText;
                        txtHintText.DeselectAll();

                        txtTrueCount.Text = deck.DeckCount.ToString();
                        if (cbVoice.Checked)
                        {
                            speaker.Rate = -3;
                            speaker.Volume = 100;
                            speaker.SpeakAsync(hintText);
                        }

                        // This is the remaining case: hand one is under 21 and stands with its
                        // doubled bet.
                        msg = "You have " + playersBlackJackValue + " in Hand One.";
                        msgTwo = "Play Out Hand Two.";
                        ShowResults(msg, msgTwo);  //Display Results
                        bPlayersHand_1_Done = true;
                        return;
                    }
                }
                #endregion
            }
            else
            {
                // This branch is reached once hand one is closed. Hand two is doubled only while
                // bPlayersHand_2_Done is unset, and every press here returns before the DealerHit
                // at the end of the method.
                if (bSplit && bPlayersHand_1_Done)
                {
                    #region "Play Out Hand Two"


                    //This could be a split with a Hand One less than 21 and double down

                    if (!bPlayersHand_2_Done)
                    {
                        //Get Bet
                        if (txtBet.Text == "")
                            txtBet.Text = Convert.ToString(bet);
                        bet = Convert.ToDouble(txtBet.Text);

                        //Checking for sufficient funds to go all in
                        if (betTwo * 2 + betOne > money) //because original bet of betTwo and betOne need to be covered
                        {
                            //Just Go all in with a bigger bet
                            betTwo = money - betOne;
                            // Example: with betOne 20, betTwo 10 and money 35, doubling would need
                            // 10*2 + 20 = 40, which is more than 35, so betTwo becomes 15 and bet
                            // becomes 35.
                            bet = betTwo + betOne;
                            txtBet.Text = Convert.ToString(bet);
                        }
                        else
                        {//Go all in with bigger bet
                            betTwo = betTwo * 2;
                            bet = betTwo + betOne;
                        }

                        txtBet.Text = Convert.ToString(bet);


                        //Deal a Card
                        playersHandTwo.addCard(deck.dealCard());
                        ShuffleYesOrNo();
                        int cardCountP = playersHandTwo.CardCount;
                        card = playersHandTwo.getCard(cardCountP - 1);
                        // DisplayCard draws hand two's new card in slot CardCount - 1.
                        DisplayCard(card, 2, cardCountP - 1);

                        handTwoBlackJackValue = playersHandTwo.BlackjackValue;
                        txtHandTwoBlackjackValue.Text = Convert.ToString(playersHandTwo.BlackjackValue);
                        txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " +
                         playersHandTwo.getCard(1) + "\n" + playersHandTwo.getCard(2) + "  " +
                         playersHandTwo.getCard(3) + "\n" + playersHandTwo.getCard(4) + "  " +
                         playersHandTwo.getCard(5) + "\n" + playersHandTwo.getCard(6) + "  " +
                         playersHandTwo.getCard(7);

                        txtTrueCount.Text = deck.DeckCount.ToString();


                        if (handTwoBlackJackValue > 21) //Players Hand Two is > 21, Dealers Hand Value to be calc'd.
                        {
                            // Hand two's doubled stake comes off money at once.
                            money = money - betTwo;
                            lblMoney.Text = "$" + Convert.ToString(money);

                            //Lost 2nd hand, take-away Hand Two Bet
                            bet = bet - betTwo;
                            betTwo = 0;  //Hand Two Not Needed Anymore
                            txtBet.Text = Convert.ToString(bet);

                            //Display Results
                            msg = "Hand Two Busted!";
                            ShowResults(msg);
                            bPlayersHand_2_Done = true;

                            // betTwo has just been zeroed, so this test holds only when hand one
                            // busted as well. With no live bet left, the hole card is only
                            // revealed; otherwise the dealer draws against hand one.
                            if ((betOne == 0) && (betTwo == 0))
                            {
                                //Reveal Dealers Hole card
                                addDealersHoleCard(dealerHand.getCard(0).Value);

                                //Display Entire game column and results
                                HandOver();
                            }
                            else
                            {
                                DealerHit();
                                HandOver();
                            }
                        }

                        else if (handTwoBlackJackValue == 21)//Hand Two is off and running, BlackJack
                        {
                            // bSplitBlackJackTwo records the 21 on hand two, and
                            // bSplitBlackJackOne is read alongside it below.
                            bPlayersHand_2_Done = true;
                            bSplitBlackJackTwo = true;

                            msg = "You have 21 in Hand Two. ";
                            msgTwo = "Dealer will go now.";

                            ShowResults(msg, msgTwo);        //Display Results
                            txtHandTwoBlackjackValue.Text = Convert.ToString(playersHandTwo.BlackjackValue);

                            if (bSplitBlackJackOne & bSplitBlackJackTwo)   //previously set on Hand One BJ
                            {
                                DealerHit();
                                HandOver();
                            }
                            else
                            {
                                DealerHit();
                                HandOver();
                            }
                        }

                        else
                        {
                            //Hand Two OK, Dealer's turn
                            DealerHit();
                            // When hand two stands under 21, the dealer draws before HandOver is
                            // called.
                            HandOver();
                        }
                    }
                    // The method returns even when hand two is already done, so any further press
                    // in a split does nothing.
                    return;


                    #endregion
                }
                else
                {
                    // Single-hand double down: house rules are checked first, then the bet is
                    // raised and one card is dealt.
                    if (!bSplit)
                    {
                        #region "Singles"
                        //Get Doubles Only Card Sums hands 9 and 10 SINGLES ONLY
                        int playersHandBlackJackValue = playersHand.BlackjackValue;
                        // The rules are tried in order, with bDblDownOn_Ten_Eleven_Only first, so
                        // when both flags are set only totals of 9 and 10 may double. Example: a
                        // total of 11 with both flags set is refused by the next branch.
                        if ((bDblDownOn_Ten_Eleven_Only) && ((playersHandBlackJackValue == 10) || (playersHandBlackJackValue == 9)))
                        {
                            //Get Bet
                            if (txtBet.Text == "")
                                txtBet.Text = Convert.ToString(bet);
                            // Example for each all-in check in this section: with bet 10 and money
                            // 15, doubling would need 20, so the bet becomes the whole 15; with
                            // money 50 it becomes 20.
                            bet = Convert.ToDouble(txtBet.Text);

                            //Checking for sufficient funds to go all in
                            if ((bet * 2) > money) //because original bet of bet needs to be covered
                            {
                                //Just Go all in with a bigger bet
                                bet = money;
                            }
                            else
                            {
                                //Go all in with bigger bet
                                bet = bet + bet;
                            }
                        }

                        else if ((bDblDownOn_Ten_Eleven_Only) && ((playersHandBlackJackValue != 10) && (playersHandBlackJackValue != 9)))
                        {
                            // A refused double returns before any card is dealt or the bet is
                            // changed.
                            MessageBox.Show("You can only Double Down with 9 or 10 total at " + strLocation + ".");
                            return;
                        }

                        //Get Doubles Only Card Sums
                        else if ((bDblDownOn_Nines_Tens_Elevens_Only) && ((playersHandBlackJackValue == 11) || (playersHandBlackJackValue == 10) || (playersHandBlackJackValue == 9)))
                        {
                            //Get Bet
                            if (txtBet.Text == "")
                                txtBet.Text = Convert.ToString(bet);
                            bet = Convert.ToDouble(txtBet.Text);

                            //Checking for sufficient funds to go all in
                            if ((bet * 2) > money) //because original bet of bet needs to be covered
                            {
                                //Just Go all in with a bigger bet
                                bet = money;
                            }
                            else
                            {
                                //Go all in with bigger bet
                                bet = bet + bet;
                            }
                        }

                        else if ((bDblDownOn_Nines_Tens_Elevens_Only) && ((playersHandBlackJackValue != 11) && (playersHandBlackJackValue != 10) && (playersHandBlackJackValue != 9)))
                        {
                            MessageBox.Show("You can only Double Down with 9, 10 or 11 total at " + strLocation + ".");
                            return;
                        }

                        else
                        {
                            //Get Bet
                            if (txtBet.Text == "")
                                txtBet.Text = Convert.ToString(bet);
                            // With neither rule flag set, any total may double.
                            bet = Convert.ToDouble(txtBet.Text);

                            //Checking for sufficient funds to go all in
                            if ((bet * 2) > money) //because original bet of bet needs to be covered
                            {
                                //Just Go all in with a bigger bet
                                bet = money;
                            }
                            else
                            {
                                //Go all in with bigger bet
                                bet = bet + bet;
                            }
                        }

                        //Deal a Card
                        playersHand.addCard(deck.dealCard());
                        ShuffleYesOrNo();
                        playersBlackJackValue = playersHand.BlackjackValue;
                        int cardCount = playersHand.CardCount;
                        card = playersHand.getCard(cardCount - 1);
                        //Display New card


                        DisplayCard(card, 1, cardCount - 1);
                        
                        txtPlayersBlackjackValue.Text = Convert.ToString(playersHand.BlackjackValue);
                        txtPlayersCards.Text = playersHand.getCard(0) + "  " +
                         playersHand.getCard(1) + "\n" + playersHand.getCard(2) + "  " +
                         playersHand.getCard(3) + "\n" + playersHand.getCard(4) + "  " +
                         playersHand.getCard(5) + "\n" + playersHand.getCard(6) + "  " +
                         playersHand.getCard(7);

                        txtTrueCount.Text = deck.DeckCount.ToString();


                        // Within this method a single hand's money is reduced only on a bust;
                        // otherwise the doubled bet stays in bet for the dealer's turn.
                        if (playersBlackJackValue > 21)
                        {
                            // Example: bet 20 and money 50 leave money at 30 and bet at 0.
                            money = money - bet;
                            bet = 0;  //No Money to bet anymore
                            txtBet.Text = Convert.ToString(bet);
                            lblMoney.Text = "$" + Convert.ToString(money);


                            //Reveal Dealers Hole card
                            txtDealersCards.Text = dealerHand.getCard(0) + "  " +
                            dealerHand.getCard(1) + "\n" + dealerHand.getCard(2) + "  " +
                            dealerHand.getCard(3) + "\n" + dealerHand.getCard(4) + "  " +
                            dealerHand.getCard(5) + "\n" + dealerHand.getCard(6) + "  " +
                            dealerHand.getCard(7);

                            // Totals only the dealer's face-up cards, so the loop starts at index
                            // 1, skipping card 0, which is the hole card revealed below. Values of
                            // 10 and up count 10 and an ace (1) counts 11, so a King and an Ace
                            // showing total 21.
                            DealersUpCardsTotal = 0;
                            for (int l = 1; l < dealerHand.CardCount; l++)
                            {
                                //Card Values
                                int k = dealerHand.getCard(l).Value;
                                if (k >= 10)
                                {
                                    k = 10;
                                }
                                else if (k == 1)
                                {
                                    k = 11;
                                }
                                //Counting dealers cards
                                DealersUpCardsTotal = DealersUpCardsTotal + k;
                            }
                            txtDealersUpCards.Text = DealersUpCardsTotal.ToString();

                            // The cached dealer and player totals are refreshed after the dealer's
                            // cards are shown.
                            dealerBlackJackValue = dealerHand.BlackjackValue;
                            playersBlackJackValue = playersHand.BlackjackValue;

                            txtTrueCount.Text = deck.DeckCount.ToString();

                            //Display Entire game column and results
                            msg = "Busted! You lose. ";
                            ShowResults(msg);

                            //Reveal Dealers Hole card
                            addDealersHoleCard(dealerHand.getCard(0).Value);
                            // The round ends without the dealer drawing, because the player has
                            // already lost.
                            HandOver();
                            return;
                        }
                        else if (playersBlackJackValue == 21)
                        {
                            // A doubled hand takes no more cards, so on 21 the hint boxes are
                            // blanked, the dealer draws, and the method returns before the update
                            // at the end.
                            txtBet.Text = Convert.ToString(bet);//New bet
                            lblMoney.Text = "$" + Convert.ToString(money);
                            txtHint.Text = " ";
                            txtHintText.Text = " ";
                            msg = "You have 21. Dealer get to draw.";
                            ShowResults(msg);

                            DealerHit();
                            return;
                        }
                        #endregion
                    }
                }
            }
            // Only a single doubled hand under 21 reaches this point: the new bet is shown and the
            // dealer plays out the round.
            txtBet.Text = Convert.ToString(bet);
            DealerHit();

        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The starting deck is built from numDecks and shuffled before any hand is dealt. The
            // location stays as the constructor restored it, or unchosen.
            deck = new Deck(numDecks);
            deck.shuffle();
            // The background worker starts only after the deck has been built and shuffled.
            backgroundWorker.RunWorkerAsync();
        }


        /// <summary>
        /// Because base.OnKeyPress is not called, the form raises no KeyPress event to its
        /// subscribers.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            //Do Nothing
        }

        /// <summary>
        /// Asks whether to keep the casino location and the bankroll, and writes both to the game's
        /// registry key under HKEY_CURRENT_USER before base.OnClosing runs. This method never sets
        /// e.Cancel.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            DialogResult result1 = DialogResult.None;

            // A null location means none was ever chosen, so nothing is written for it; if the
            // player declines, an empty string is stored instead.
            if (strLocation != null)
            {
                result1 = MessageBox.Show(this,
                "Save this casino location?",
                "Save casino?",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game", "Location", strLocation);
                }
                else
                {
                    strLocation = "";
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game", "Location", strLocation);
                }
            }

            // Declining the rollover stores 0, and a bankroll already at 0 or below is stored as
            // it is; only a Yes keeps a positive stake in the registry.
            if (money > 0)
            {
                result1 = MessageBox.Show(this,
                "Do you want to roll over your stake?",
                "Save $?",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game", "Stake", money);
                }
                else
                {
                    money = 0;
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game", "Stake", money);
                }
            }
            else
            {
                //Register Zero Money as New Bankroll
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game", "Stake", money);
            }

            //Base On Closing for .Net
            base.OnClosing(e);
        }

        /// <summary>
        /// base.OnKeyDown runs first, so KeyDown subscribers still see the key. Letters then act as
        /// shortcuts through PerformClick, which raises Click only when the button can be selected,
        /// so disabled or hidden buttons ignore their shortcut.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            //Overridden keyDown event to handle keyboard shortcuts
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.D:
                    btnDeal.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.B:
                    btnDblDown.PerformClick();
                    e.Handled = true;
                    break;
                // The Up arrow is marked handled and does nothing else.
                case Keys.Up:
                    e.Handled = true;
                    break;
                case Keys.H:
                    btnHit.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.Q:
                    btnQuit.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.S:
                    btnStay.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.U:
                    btnSurrender.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.T:
                    btnSplit.PerformClick();
                    e.Handled = true;
                    break;

                // X closes the form on key-down, and KeyUpHandler closes it on key-up as well.
                case Keys.X:
                    e.Handled = true;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Closes the form when X is released, for whatever sender this handler is attached to.
        /// </summary>
        private void KeyUpHandler(object sender, KeyEventArgs kea)
        {
            if (kea.KeyCode == Keys.X)
            {
                this.Close();  //Close the App!
            }
        }

        #region Interesting Updates

        /// <summary>
        /// Every move or resize of the main form is passed on to frmHelp through AdjustToMainForm,
        /// whether or not help is showing.
        /// </summary>
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            frmHelp.AdjustToMainForm();
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            frmHelp.AdjustToMainForm();
        }
        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            #region Just exit if Location has not been selected yet
            // Help is unavailable until a casino location has been chosen.
            if (strLocation == null)
            {
                return;
            }
            #endregion


            #region Help Click

            string fn = "help.htm";

            //path of current directory.
            string p = Environment.CurrentDirectory + "/blackjack_help/";
            
            p = p + fn;

            //Hides form if visible, else Shows
            if (helpShowing)
            {
                frmHelp.Hide();
                helpShowing = false;
            }
            else //Not shown, then show
            {
                //path of current directory.
                p = Environment.CurrentDirectory + "/blackjack_help/";
                p = p + fn;

                // If showing the help form throws, a new frmHelp is built from this form and shown
                // with the same file.
                try
                {
                    if (File.Exists(p))
                    {
                        frmHelp.Show();
                        frmHelp.showFile(p);
                        helpShowing = true;
                    }
                }
                catch (Exception)
                {
                    //File Error
                    frmHelp = new frmHelp(this);
                    frmHelp.Show();
                    frmHelp.showFile(p);
                    helpShowing = true;
                }
            }
            // Focus goes back to the main form so its keyboard shortcuts keep working.
            this.Focus();

            #endregion

        }

        /// <summary>
        /// Copies the check box into bBetHints and shows or hides pnlBets, txtTrueCount and
        /// txtUnitBet together; the double-down code keeps writing txtTrueCount even while it is
        /// hidden.
        /// </summary>
        private void cbBetHints_CheckedChanged(object sender, EventArgs e)
        {
            //Update Boolean for Bet Hint
            this.bBetHints = this.cbBetHints.Checked;

            //Update visible property on PNL_BETS
            if (bBetHints)
            {
                this.pnlBets.Visible = true;
                this.txtTrueCount.Visible = true;
                this.txtUnitBet.Visible = true;
            }
            else if (!bBetHints)
            {
                this.pnlBets.Visible = false;
                this.txtTrueCount.Visible = false;
                this.txtUnitBet.Visible = false;
            }
        }

        /// <summary>
        /// Copies the check box into bCardHints and shows or hides pnlHints to match.
        /// </summary>
        private void cbCardHints_CheckedChanged(object sender, EventArgs e)
        {
            //Update Boolean for Card Hint
            this.bCardHints = this.cbCardHints.Checked;

            //Update visible property on PNL_HINTS
            if (bCardHints)
            {
                this.pnlHints.Visible = true;
            }
            else if (!bCardHints)
            {
                this.pnlHints.Visible = false;
            }
        }


    }
}
