/*
 * Handles the Hit, Stay, Split and Surrender buttons of a blackjack table. Each one draws cards
 * from the shared deck into playersHand or playersHandTwo, adjusts the money, bet, betOne and
 * betTwo fields, and refreshes the form's text boxes, labels and card images. Every handler
 * chooses its branch from bSplit and bPlayersHand_1_Done, so a split round plays hand one first
 * and then hand two, and bPlayersHand_2_Done marks the second hand as finished. After most deals a
 * colon-separated hint from getHint is shown and, if the voice box is ticked, spoken. When a hand
 * busts, reaches 21 or is surrendered, control passes on to ShowResults, DealerHit,
 * addDealersHoleCard and HandOver.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Speech.Synthesis;

namespace Expert_Blackjack_Tutor
{
    public partial class MainForm : Form
    {
		#region Methods
		
		// ***************************************
		// ********** Hit Button Clicked *********
		// ***************************************	

		private void btnHit_Click(object sender, EventArgs e)
        {
			#region Variable Declarations

			// Play the "Ka - ching" sound
            casinoPlayer.Play();

			// Reused by every hint parse in this method. Each getHint result is split on ':' into
			// three parts: the short hint, its explanation text, and the value stored in
			// hintVideo.
			string[] items;

			#endregion

    		// **************** Shuffle Yes or No? ****************
            ShuffleYesOrNo();

            // Clear the old hints
            txtHintText.Text = "";

            // **************** Verify Players Bet ****************
            if (txtBet.Text == "")
                txtBet.Text = System.Convert.ToString(bet);
            bet = System.Convert.ToDouble(txtBet.Text);
            // Writes the parsed number back so the box shows its normalized form; for example "05"
            // is parsed to 5 and shown as "5".
            txtBet.Text = System.Convert.ToString(bet);

			// Once the player has hit, splitting is no longer offered, so the Split button is both
			// disabled and hidden.
			if (btnSplit.Enabled == true)
			{
				btnSplit.Enabled = false;
				btnSplit.Visible = false;
			}
            
                // ************************************************
                // ***************** Split and Hand One ?? ********
                // ************************************************

			#region Split and Hand One

            if (bSplit == true && bPlayersHand_1_Done == false)
            {
				if (bPlayersHand_1_Done == false)
            	{
                	// Hand one of a split takes the new card. Its value is read again right away
                	// because the bust and 21 checks below depend on it.
                	playersHand.addCard(deck.dealCard());
                	playersBlackJackValue = playersHand.BlackjackValue;

					#region Setup Variables

					// Player's Hand Setup, Add the last card
					int possitionOfLastCard = playersHand.CardCount;
					// CardCount is one-based, so subtracting 1 gives the newest card's zero-based
					// slot; a third card (count 3) sits at index 2.
					card = playersHand.getCard(possitionOfLastCard - 1);
					DisplayCard(card, 1, possitionOfLastCard - 1);
					txtPlayersBlackjackValue.Text = System.Convert.ToString(playersBlackJackValue);
					// Lists slots 0 through 7 as four rows of two cards, separated by two spaces
					// and newlines.
					txtPlayersCards.Text = playersHand.getCard(0) + "  " + playersHand.getCard(1) + "\n" + playersHand.getCard(2) 
						+ "  " + playersHand.getCard(3) + "\n" + playersHand.getCard(4) + "  " + playersHand.getCard(5) 
						+ "\n" + playersHand.getCard(6) + "  " + playersHand.getCard(7);
					// The box named for the true count is filled with deck.DeckCount here and
					// after every deal in this file.
					txtTrueCount.Text = deck.DeckCount.ToString();
					#endregion

					#region Get Hint, Display Hint

					// Get Hint For Hand One
					hint = getHint(strLocation, playersHand, dealerHand);
					// getHint's result must contain at least two colons; if it does not, reading
					// items[2] throws an IndexOutOfRangeException.
					items = hint.Split(':');
					hint = items[0];
					hintText = items[1];
					hintVideo = items[2];
					txtHint.Text = hint;
					txtHintText.Text = hintText;
					// Clears any selection the new text leaves in the hint box.
					txtHintText.DeselectAll();

                    if (cbVoice.Checked == true)
                    {
                        // In SpeechSynthesizer a Rate of -3 is slower than the default of 0, and a
                        // Volume of 100 is the maximum. SpeakAsync returns at once, so the form
                        // keeps responding while the hint is read aloud.
                        speaker.Rate = -3;
                        speaker.Volume = 100;
                        speaker.SpeakAsync(hintText);
                    }
					#endregion

					// Handle Results - Handle Player BUST or 21   
     				if (playersBlackJackValue > 21)
                	{
                    	// When hand one busts, only its share of the stake is lost. Money and the
                    	// running bet both drop by betOne, and betOne is set to zero, which is the
                    	// marker the hand-two bust check later uses to decide whether the dealer
                    	// still needs to play.
                    	money = money - betOne; 
                    	lblMoney.Text = "$" + System.Convert.ToString(money);
                        bet = bet - betOne;
                        txtBet.Text = System.Convert.ToString(bet);
                        betOne = 0;
                    	// Right after a split, hand two holds only the single card moved from hand
                    	// one, so it is dealt its second card only when hand one is finished.
                    	playersHandTwo.addCard(deck.dealCard());
                    	handTwoBlackJackValue = playersHandTwo.BlackjackValue;

						#region Setup Variables

						// Player's Hand Setup, View Second Card, Get Blackjack Value, Clear the Hand One Menual
						card = playersHandTwo.getCard(1);
						DisplayCard(card, 2, 1);
						txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1);
						txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);
						lblHandTwoBlackjackValue.Visible = true;
						txtHandTwoBlackjackValue.Visible = true;
                		txtTrueCount.Text = deck.DeckCount.ToString();
						#endregion

						#region Get Hint, Display Hint

						hint = getHint(strLocation, playersHandTwo, dealerHand);	
						items = hint.Split(':');
						hint = items[0];
						hintText = items[1];
						hintVideo = items[2];
						txtHint.Text = hint;
						txtHintText.Text = hintText;
						txtHintText.DeselectAll();
						
						msg = "Hand One busted! ";
						msgTwo = "Play Out Hand Two.";

                        // ShowResults is given the outcome line and a follow-up instruction.
                        ShowResults(msg, msgTwo);

						// ************ Play Out Hand Two ************
						bPlayersHand_1_Done = true;
						lblSplit.Text = "Play Out Hand Two";
						lblPlayersCards.Text = "Hand Two Cards";
						lblHand.Text = "Hand Two";
                        
                        if (cbVoice.Checked == true)
                        {
                            speaker.Rate = -3;
                            speaker.Volume = 100;
                            speaker.SpeakAsync(hintText);
                        }
						#endregion

						// Returning here, with bPlayersHand_1_Done now true, sends the next Hit
						// press into the hand-two branch.
						return;
                	}

                	// Hand one reaching exactly 21 ends it automatically. It takes the same move
                	// to hand two as a bust, but betOne is kept. A value below 21 falls through,
                	// and play stays on hand one.
                	if (playersBlackJackValue == 21)
                	{
						#region Split BlackJack One

						// Recorded so the 21 checks on hand two can tell whether both split hands
						// reached 21.
						bSplitBlackJackOne = true;

						//  Player's Hand Two Setup
						playersHandTwo.addCard(deck.dealCard());
						handTwoBlackJackValue = playersHandTwo.BlackjackValue;
						card = playersHandTwo.getCard(1);
						DisplayCard(card, 2, 1);
                		txtTrueCount.Text = deck.DeckCount.ToString();
						
						#endregion	

						#region Get Hint, Display Hint

						// Get Hint For Hand Two
						hint = getHint(strLocation, playersHandTwo, dealerHand);
						items = hint.Split(':');
						hint = items[0];
						hintText = items[1];
						hintVideo = items[2];
						txtHint.Text = hint;
						txtHintText.Text = hintText;
						txtHintText.DeselectAll();

						#endregion
						
						#region Setup Additional Variables

						// Players Hand One
						txtPlayersCards.Text = playersHand.getCard(0) + "  " + playersHand.getCard(1) + "\n" + playersHand.getCard(2) 
							+ "  " + playersHand.getCard(3) + "\n" + playersHand.getCard(4) + "  " + playersHand.getCard(5) 
							+ "\n" + playersHand.getCard(6) + "  " + playersHand.getCard(7);

						// Players's Hand Two
						txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

						#endregion
						
                        // ************ Hand One BlackJack, Play Hand Two ************
                        msg = "You have 21 in Hand One.";
                        msgTwo = "Play Out Hand Two.";
              
                        ShowResults(msg, msgTwo);
                        
						lblSplit.Text = "Play Out Hand Two";
						lblHand.Text = "Hand Two";
						// Set after the messages, so the next Hit or Stay press works on hand two.
						bPlayersHand_1_Done = true;

                        if (cbVoice.Checked == true)
                        {
                            speaker.Rate = -3;
                            speaker.Volume = 100;
                            speaker.SpeakAsync(hintText);
                        }
						#endregion

					}
				}        
            }

            // ************************************************
            // ***************** Split and Hand Two ?? ********
            // ************************************************
			#region Split and Hand Two

            else if (bSplit == true && bPlayersHand_1_Done == true)
            {
				// Once hand two is finished, a further Hit press deals nothing and goes straight
				// to the return below.
				if (bPlayersHand_2_Done == false)
            	{
                	lblHand.Text = "Hand Two";
                	lblPlayersCards.Text = "Hand Two Cards";

					#region Setup Variables / Player Hand Two Setup

					// Get The Last Card Positiion In The Hand, Add Card, Check Shuffle, Get Blackjack Value
                	playersHandTwo.addCard(deck.dealCard());
					// Unlike the hand-one branch, this path calls ShuffleYesOrNo again right after
					// taking a card from the deck.
					ShuffleYesOrNo();
                	handTwoBlackJackValue = playersHandTwo.BlackjackValue;
					
					int possitionOfLastCard = playersHandTwo.CardCount;
					card = playersHandTwo.getCard(possitionOfLastCard - 1);
					DisplayCard(card, 2, possitionOfLastCard - 1);
                	txtTrueCount.Text = deck.DeckCount.ToString();
					txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);
					#endregion 

					# region Player's Hand Two

					// Player's Hand Two Setup
                	txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1) + "\n" + playersHandTwo.getCard(2)
                    	+ "  " + playersHandTwo.getCard(3) + "\n" + playersHandTwo.getCard(4) + "  " + playersHandTwo.getCard(5)
                    	+ "\n" + playersHandTwo.getCard(6) + "  " + playersHandTwo.getCard(7);

					// Dealer's hole card image name
					card = dealerHand.getCard(0);
					// Builds the name of the dealer's hole card image from its Value followed by
					// the first character of its suit string. The bust path uses that name to show
					// the face-down card.
					String suit = card.SuitAsString;
					suit = suit.Substring(0, 1);
					String cVal = card.Value.ToString();

					#endregion

					# region Bust Hand Two, Blackjack Hand Two

					// A hand-two bust turns the dealer's hole card face up. If the image file is
					// missing, Image.FromFile throws a FileNotFoundException.
					if (handTwoBlackJackValue > 21)
                    {
						// hand two bust, dealer hand
                        dlrPicBox1.Image = Image.FromFile("blackjack_images/" + cVal + suit + ".png");

						#region Handle money

						// Handle Money, Remove Hand Two Bet
						money = money - betTwo;
                    	// Takes betTwo out of both the money and the running bet, then zeroes
                    	// betTwo, so hand two no longer counts toward any payout.
                    	lblMoney.Text = "$" + System.Convert.ToString(money);
                        bet = bet - betTwo;
                        betTwo = 0d;
                        txtBet.Text = System.Convert.ToString(bet);
						#endregion

						msg = "Hand Two busted!";
                    	ShowResults(msg);
                    	bPlayersHand_2_Done = true;

                    	// Both stakes are zero only when hand one was also lost or surrendered.
                    	// For example, hand one busts (betOne 0) and then hand two busts (betTwo
                    	// 0), so the hole card is shown and the hand ends without the dealer
                    	// drawing.
                    	if (betOne == 0 && betTwo == 0)
                    	{
                            // *****************************************
                            // ******************** Hand Over ***************
                            // *****************************************

                        	// Add Dealer's Hole Card
                        	addDealersHoleCard(dealerHand.getCard(0).Value);
                        	HandOver();
                        	return;
                    	}

                    	// Hand one still has money riding on it, so the dealer plays out its hand
                    	// against it.
                    	DealerHit();
                    	return;
                	}
                	else if (handTwoBlackJackValue == 21)
                	{
                        // ************ Hand Two BlackJack, Dealer Play ************
                        msg = "You have 21 in Hand Two. ";
                        msgTwo = "Dealer will go now.";

                        ShowResults(msg, msgTwo);
                    	txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

                        // Both the double-21 path and the path below call DealerHit and then
                        // HandOver.
                        if (bSplitBlackJackOne && bSplitBlackJackTwo)
                        {
                            DealerHit();
                            HandOver();
                            return;
                        }

                        DealerHit();
						HandOver();
						return;
                	}
					#endregion

					#region Get Hand Hint

					// A new hint is fetched only when hand two is still under 21; the bust and 21
					// paths above have already returned.
					hint = getHint(strLocation, playersHandTwo, dealerHand);	
					items = hint.Split(':');
					hint = items[0];
					hintText = items[1];
					hintVideo = items[2];
					txtHint.Text = hint;
					txtHintText.Text = hintText;

                    #endregion

                    txtHintText.DeselectAll();
                    if (cbVoice.Checked == true)
                    {
                        speaker.Rate = -3;
                        speaker.Volume = 100;
                        speaker.SpeakAsync(hintText);
                    }
				} 

				// Every split hand-two press ends here, so the no-split branch cannot run for it.
				return;
			}
			#endregion

            // ************************************************
            // ***************** No Split *********************
            // ************************************************
			#region No Split

			else if (bSplit == false)
             {
				#region Setup Variables / Player's Hand One Setup

				// Without a split, the card always goes to playersHand. Its value decides which of
				// the blocks below runs.
				playersHand.addCard(deck.dealCard());
                playersBlackJackValue = playersHand.BlackjackValue;    		
                txtTrueCount.Text = deck.DeckCount.ToString();

				#endregion

				#region Get Hint

				// A hint is fetched only when the hand has not busted, because getHint is never
				// called for a hand over 21.
				if (playersBlackJackValue <= 21)
                {
					hint = getHint(strLocation, playersHand, dealerHand);	
					items = hint.Split(':');
					hint = items[0];
					hintText = items[1];
					hintVideo = items[2];
					txtHint.Text = hint;
					txtHintText.Text = hintText;
					txtHintText.DeselectAll();
				
					txtHint.Text = hint;
					txtHintText.Text = hintText;
					txtHintText.DeselectAll();
                    if (cbVoice.Checked == true)
                    {
                        speaker.Rate = -3;
                        speaker.Volume = 100;
                        speaker.SpeakAsync(hintText);
                    }
				}
				#endregion

				#region Update Player Hand One

				// Players Hand One
				int possitionOfLastCard = playersHand.CardCount;
				// Shows the newest card at its zero-based slot; for example, after a first hit the
				// hand has 3 cards and the image goes to slot 2.
				card = playersHand.getCard(possitionOfLastCard - 1);
				DisplayCard(card, 1, possitionOfLastCard - 1);
                txtPlayersBlackjackValue.Text = System.Convert.ToString(playersHand.BlackjackValue);
                txtPlayersCards.Text = playersHand.getCard(0) + "  " + playersHand.getCard(1) + "\n" + playersHand.getCard(2) 
					+ "  " + playersHand.getCard(3) + "\n" + playersHand.getCard(4) + "  " + playersHand.getCard(5) 
					+ "\n" + playersHand.getCard(6) + "  " + playersHand.getCard(7);

                    txtTrueCount.Text = deck.DeckCount.ToString();

				#endregion

				#region Player Busted - Handle Money, Game Over

				if (playersBlackJackValue > 21)
                {

					#region Handle Money

                    // A bust without a split loses the whole bet. The bet field is reset to 0
                    // after it is taken from money.
                    money = money - bet;
                    bet = 0d;
                    txtBet.Text = System.Convert.ToString(bet);
					lblMoney.Text = "$" + System.Convert.ToString(money);
                    #endregion
                    
                    // Clear Hints 
                    txtHint.Text = " ";
                    // The hint boxes are given a single space rather than an empty string.
                    txtHintText.Text = " ";
                    txtUnitBet.Text = " ";

					#region Current Dealers Hand & Value, Player's Hand Value

					// Dealers Hand, reset up cards total
					txtDealersCards.Text = dealerHand.getCard(0) + "  " + dealerHand.getCard(1) + "\n" + dealerHand.getCard(2)
                            + "  " + dealerHand.getCard(3) + "\n" + dealerHand.getCard(4) + "  " + dealerHand.getCard(5)
                            + "\n" + dealerHand.getCard(6) + "  " + dealerHand.getCard(7);
                    // The total is rebuilt from zero on each bust, so no earlier sum carries over.
                    DealersUpCardsTotal = 0;

                    // Dealers Up Cards (skip hole card) total to display on form
					for (int index = 1; index < dealerHand.CardCount; index++)
					{
                        // Starts at index 1 so the hole card at index 0 stays out of the visible
                        // total. Values of 10 and above count as 10 and an ace (1) counts as 11;
                        // for example, up cards worth 13 and 1 add up to 10 + 11 = 21.
                        int value = dealerHand.getCard(index).Value;

                        if (value >= 10)
                        {
                            value = 10;
                        }
						else if (value == 1 )
						{
							// Set Value For Card Ace
							value = 11;
						}

                        DealersUpCardsTotal = DealersUpCardsTotal + value;
					}

					txtDealersUpCards.Text = DealersUpCardsTotal.ToString();
					// Reads the dealer's and player's values again after the display update, so
					// later code sees current totals.
					dealerBlackJackValue = dealerHand.BlackjackValue;
					playersBlackJackValue = playersHand.BlackjackValue;
					txtTrueCount.Text = deck.DeckCount.ToString();
					#endregion

					msg = "Busted! You lose. ";
                    ShowResults(msg);  

					// Add Dealer's Hole Card
					addDealersHoleCard(dealerHand.getCard(0).Value);
					HandOver();
					return;
                }
				#endregion

				#region Player has Blackjack
				
				// Exactly 21 ends the player's turn without a Stay press. The dealer draws and the
				// hand closes.
				if (playersBlackJackValue == 21)
                {
					// Clear Hints
					txtHint.Text = " ";
					txtHintText.Text = " ";

					msg = "You have 21. Dealer get to draw.";
					ShowResults(msg);

					DealerHit();
					HandOver();
					return;
				}
				#endregion
			}
			#endregion
		}
		#endregion

		// ***************************************
		// ********** Stay Button Clicked ********
		// ***************************************

		#region Methods - Button_Click - Stay
	
		private void btnStay_Click(object sender, EventArgs e)
		{
			// Verify Player Bet
			if (txtBet.Text == "")
				txtBet.Text = System.Convert.ToString(bet);
			// Same bet check as in the Hit handler: an empty box is refilled and then parsed,
			// which throws on non-numeric text.
			bet = System.Convert.ToDouble(txtBet.Text);  
			txtBet.Text = System.Convert.ToString(bet);

    		// *************************************************
            // ***************** Split and Hand One ->> ********
            // *************************************************

			#region Split and Hand One

			if (bSplit == true && bPlayersHand_1_Done == false)
            {
	            // ************ Play Out Hand Two ************
	            lblSplit.Text = "Play Out Hand Two";
	            lblPlayersCards.Text = "Hand Two Cards";
	            lblHand.Text = "Hand Two";

				#region Player's Hand Two Setup 

				// Staying on hand one moves play to hand two, which has had only one card since
				// the split, so it is dealt its second card now.
				playersHandTwo.addCard(deck.dealCard());
                handTwoBlackJackValue = playersHandTwo.BlackjackValue;
                card = playersHandTwo.getCard(1);
                DisplayCard(card, 2, 1);
                txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1);
                txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);
                txtTrueCount.Text = deck.DeckCount.ToString();
                #endregion

                #region Get Hint For Hand Two

                hint = getHint(strLocation, playersHandTwo, dealerHand);
				string[] items = hint.Split(':');
                hint = items[0];
                hintText = items[1];
                hintVideo = items[2];
                txtHint.Text = hint;
                txtHintText.Text = hintText;
                txtHintText.DeselectAll();

                if (cbVoice.Checked == true)
                {
                    speaker.Rate = -3;
                    speaker.Volume = 100;
                    speaker.SpeakAsync(hintText);
                }
                #endregion

                #region Split BlackJack - H1 Stay, H2 Get 21

                // If hand two reaches 21 on its second card, the player has nothing left to
                // decide. The dealer plays, the hole card is added and the hand ends, without
                // passing through the line that marks hand one done.
                if (handTwoBlackJackValue == 21)
                {
                    msg = "You have 21 in Hand Two. Dealer will go now.";
                    ShowResults(msg);

                    DealerHit();

                    // Add Dealer's Hole Card
                    addDealersHoleCard(dealerHand.getCard(0).Value);
                    HandOver();
                    return;
                }
                #endregion

				// Marks hand one finished, so the next Hit, Stay or Surrender press acts on hand
				// two.
				bPlayersHand_1_Done = true;
				return;	
			}
			#endregion

   		    // *************************************************
            // ***************** Split and Hand Two ??? ********
            // *************************************************
			#region Split and Hand Two

			else if (bSplit == true && bPlayersHand_1_Done == true)
             {
				#region Update TrueCount, Dealer Next Play

				// True Count to dispay on form, player is bust or stay
                txtTrueCount.Text = deck.DeckCount.ToString();
				// Staying on hand two ends the player's turn, so the dealer plays next.
				DealerHit();
				return;
				#endregion
			}
			#endregion	
            
            // *************************************************
            // ***************** No Split - ********************
            // *************************************************
			#region No Split

			else if (bSplit == false)
            {
                // With no split, Stay simply passes the turn to the dealer after refreshing the
                // count box.
                txtTrueCount.Text = deck.DeckCount.ToString();
			    DealerHit();
            }
			#endregion
		}
		#endregion
 
		// ***************************************
		// ********** Split Button Clicked *******
		// ***************************************

		#region Methods - Button_Click - Split

		private void btnSplit_Click(object sender, EventArgs e)
		{
			#region Variable Declarations

			// Same sound as the Hit button.
			casinoPlayer.Play();
			// *************************************************
            // ***************** Verify Players Bet ************
            // *************************************************

			// Get Bet
            if (txtBet.Text == "")
                txtBet.Text = System.Convert.ToString(bet);
            bet = System.Convert.ToDouble(txtBet.Text);
			// Splitting doubles the stake: each hand carries the original bet. For example, a bet
			// of 50 becomes betOne 50, betTwo 50 and a total of 100.
			betOne = bet;
			betTwo = bet;
			bet = betOne + betTwo;

			// If doubling would exceed the bankroll, each hand gets half of the money instead.
			// With money at 80 and a bet of 50, each hand gets 40 and the total becomes 80.
			if (bet > money)
			{
				betOne = money / 2;
				betTwo = money / 2;
				bet = betTwo + betOne;
			}

			txtBet.Text = System.Convert.ToString(bet);

			#endregion

            // *************************************************
            // ***************** Setup For Split ***************
            // *************************************************

			bSplit = true;
			// Only one split is allowed: the button is hidden and disabled as soon as bSplit is
			// set.
			btnSplit.Visible = false;
            btnSplit.Enabled = false;
			lblHand.Visible = true;
			lblHand.Text = "Hand One";

			// Doubling down stays visible only when bDblDownAfterSplits allows it after a split.
			if (bDblDownAfterSplits == false)
			{
				btnDblDown.Visible = false;
			}
			
			// Clear Hints
			txtHint.Text = " ";
			txtHintText.Text = " ";

            // PlayerHandTwoSetup
            playersHandTwo = new BlackjackHand();
            grpHandTwo.Visible = true;
            // The card is copied into hand two before removeCard(1) takes it out of hand one.
            // Reversing the order would read the wrong card at index 1.
            playersHandTwo.addCard(playersHand.getCard(1));
            handTwoBlackJackValue = playersHandTwo.BlackjackValue;
            playersHand.removeCard(1);

			#region Display Player Card
			// Show the first card that was pushed to the PlayerHandTwo
            card = playersHandTwo.getCard(0);
            String suit = card.SuitAsString;
            suit = suit.Substring(0, 1);
            String cVal = card.Value.ToString();
            plrPicBox2.Image = null;
            // plrPicBox2 is cleared and plrPicBox9 receives the moved card's image, built from its
            // value and the first letter of its suit.
            plrPicBox9.Image = Image.FromFile("blackjack_images/" + cVal + suit + ".png");
			#endregion

			#region Setup PlayersHand And PlayersHandTwo

            // PlayerHandOneSetup
            playersHand.addCard(deck.dealCard());
			ShuffleYesOrNo();

			playersBlackJackValue = playersHand.BlackjackValue;
			// Display the 2nd card PlayersHand gets cause the first was pushed to player Hand Two
			card = playersHand.getCard(1);
			// The new card takes slot 1, the place left empty by the moved card.
			DisplayCard(card, 1, 1);

            grpPlayersHand.Text = "Player's Hand One";
			lblSplit.Text = "Play Out Hand One";
			lblSplit.Visible = true;
			btnSplit.Visible = false;
			txtPlayersCards.Text = playersHand.getCard(0) + "  " + playersHand.getCard(1);
			txtPlayersBlackjackValue.Text = System.Convert.ToString(playersHand.BlackjackValue);
			lblPlayersBlackjackValue.Text = "Hand One Blackjack Value";
			lblPlayersCards.Text = "Hand One Cards";

			lblHandTwoBlackjackValue.Visible = true;
			txtHandTwoBlackjackValue.Visible = true;
			txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

			#endregion

			// Force Bet Size
			if ((betOne + betTwo) > money)
			{
				betOne = money / 2;
				betTwo = money / 2;
			}

            txtTrueCount.Text = deck.DeckCount.ToString();

            // Refreshes all three totals just before the hint and the 21 checks read them.
            playersBlackJackValue = playersHand.BlackjackValue;
            handTwoBlackJackValue = playersHandTwo.BlackjackValue;
            dealerBlackJackValue = dealerHand.BlackjackValue;

 			// Get Hint for Deal One 
            hint = getHint(strLocation, playersHand, dealerHand);
            
			// The hint string holds several parts, so split it first
			string[] items = hint.Split(':');
            // items[0] is the short hint, items[1] the spoken and displayed text, and items[2] is
            // stored in hintVideo.
            hint = items[0];
            hintText = items[1];
            hintVideo = items[2];
            txtHint.Text = hint;
            txtHintText.Text = hintText;
            txtHintText.DeselectAll();

            if (cbVoice.Checked == true)
            {
                speaker.Rate = -3;
                speaker.Volume = 100;
                speaker.SpeakAsync(hintText);
            }

			// Handle Player's Hand One 21
            // BlackjackValue
            if (playersBlackJackValue == 21)
            {

                // A split hand one that reaches 21 on its second card is finished at once. Hand
                // two is dealt its second card and becomes the active hand.
                bSplitBlackJackOne = true;

                // Player's Hand Two gets its second card
                playersHandTwo.addCard(deck.dealCard());
                ShuffleYesOrNo();
                handTwoBlackJackValue = playersHandTwo.BlackjackValue;
                card = playersHandTwo.getCard(1);
                DisplayCard(card, 2, 1);
                txtTrueCount.Text = deck.DeckCount.ToString();

                // Get Hint For Hand Two
                hint = getHint(strLocation, playersHandTwo, dealerHand);
                items = hint.Split(':');
                hint = items[0];
                hintText = items[1];
                hintVideo = items[2];
                txtHint.Text = hint;
                txtHintText.Text = hintText;
                txtHintText.DeselectAll();
                                
                if (cbVoice.Checked == true)
                {
                    speaker.Rate = -3;
                    speaker.Volume = 100;
                    speaker.SpeakAsync(hintText);
                }

                // Update screen with new hand
                txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1);
                txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

                lblSplit.Text = "Play Out Hand Two";
                lblPlayersCards.Text = "Hand Two Cards";
                lblHand.Text = "Hand Two";

                msg = "You have 21 in Hand One.";

                ShowResults(msg);

                bPlayersHand_1_Done = true;
            }

            // Hand two holds its second card at this point only if the hand-one 21 block above
            // ran; otherwise the check reads its single-card value.
            if (handTwoBlackJackValue == 21)
            {
                // Handle Player's Hand Two 21
                bSplitBlackJackTwo = true;
                msg = "You have 21 in Hand Two.";
                msgTwo = "Dealer will go now.";
            	
                ShowResults(msg, msgTwo);
                // Marking hand one done here as well means a hand-two 21 right after the split
                // never leaves hand one waiting.
                bPlayersHand_1_Done = true;

                DealerHit();
                HandOver();
                return;
            }
		}
		#endregion
		
		// ***************************************
		// ********** Surrender Button Clicked ***
		// ***************************************

		#region Methods - Button_Click - Surrender

		private void btnSurrender_Click(object sender, EventArgs e)
		{
			// Shuffle
			ShuffleYesOrNo();

			// Clear Hints
			txtHintText.Text = "";

			// Verify Player Bet
			if (txtBet.Text == "")
				txtBet.Text = System.Convert.ToString(bet);
			// Same bet check as in the other handlers.
			bet = System.Convert.ToDouble(txtBet.Text);  
			txtBet.Text = System.Convert.ToString(bet);

			// ******** Split and Hand one ?? *********
            if (bSplit == true && bPlayersHand_1_Done == false)
            {
				// Surrendering split hand one gives up half of betOne. betOne is zeroed and play
				// moves to hand two, which is dealt its second card here. For example, a betOne of
				// 40 costs 20.
				if (bPlayersHand_2_Done == false)
				{
					// Let Dealers have player's half of the bet
					money = money - (betOne / 2);
					betOne = 0d;
					lblMoney.Text = "$" + System.Convert.ToString(money);
					bPlayersHand_1_Done = true;

					// *********** Hint --> Play hand Two  *********
					lblHand.Text = "Hand Two";
					lblSplit.Text = "Play Out Hand Two";
					lblPlayersCards.Text = "Hand Two Cards";
					playersHandTwo.addCard(deck.dealCard());
					// ShuffleYesOrNo is called again after this deal as well as at the start of
					// the handler.
					ShuffleYesOrNo();

					handTwoBlackJackValue = playersHandTwo.BlackjackValue;
					int possitionOfLastCard = playersHandTwo.CardCount;
					card = playersHandTwo.getCard(possitionOfLastCard - 1);
					DisplayCard(card, 2, possitionOfLastCard - 1);
					txtTrueCount.Text = deck.DeckCount.ToString();

					hint = getHint(strLocation, playersHandTwo, dealerHand);	
					string[] items = hint.Split(':');
					hint = items[0];
					hintText = items[1];
					hintVideo = items[2];
					txtHint.Text = hint;
					txtHintText.Text = hintText;
					txtHintText.DeselectAll();
					
					txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

					// Update Visable Hand 
					txtPlayersCards.Text = playersHandTwo.getCard(0) + "  " + playersHandTwo.getCard(1) + "\n" 
						+ playersHandTwo.getCard(2) + "  " + playersHandTwo.getCard(3) + "\n" 
						+ playersHandTwo.getCard(4) + "  " + playersHandTwo.getCard(5) + "\n" 
						+ playersHandTwo.getCard(6) + "  " + playersHandTwo.getCard(7);

					// Dealer's hole card image name
					card = dealerHand.getCard(0);
					// Builds the hole card's image name from its value and suit initial, in case
					// hand two's new card busts it.
					string suit = card.SuitAsString;
					suit = suit.Substring(0, 1);
					string cVal = card.Value.ToString();
							
					// Handle Player BUST or 21
					if (handTwoBlackJackValue > 21)
					{
						dlrPicBox1.Image = Image.FromFile("blackjack_images/" + cVal + suit + ".png");

						if (handTwoBlackJackValue > 21)
						{
							// Handle Money, Remove Hand Two Bet
							money = money - betTwo;
							lblMoney.Text = "$" + System.Convert.ToString(money);
                            bet = bet - betTwo;
                            betTwo = 0d;
                            txtBet.Text = System.Convert.ToString(bet);
                
                            msg = "Hand Two busted!";

                            ShowResults(msg);
						
                            bPlayersHand_2_Done = true;
						
                            // betOne was already zeroed by the surrender above, so this test
                            // passes whenever hand two busts and the round ends without the dealer
                            // drawing.
                            if (betOne == 0 && betTwo == 0)
							{
								// Add Dealer's Hole Card
								addDealersHoleCard(dealerHand.getCard(0).Value);
								HandOver();
								return;
							} 
							else
							{
								DealerHit();
							}
						}
					} 
					else if (handTwoBlackJackValue == 21)
					{
						// Hand two is finished with 21, so the dealer plays. The hole card is
						// added before HandOver on both paths below.
						bSplitBlackJackTwo = true;
						bPlayersHand_2_Done = true;
						msg = "You have 21 in Hand Two. ";
						msgTwo = "Dealer will go now.";

                        ShowResults(msg, msgTwo);

                        txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

						if (bSplitBlackJackOne && bSplitBlackJackTwo)
						{
							DealerHit();

							// Add Dealer's Hole Card
							addDealersHoleCard(dealerHand.getCard(0).Value);
							HandOver();
							return;
						}

						DealerHit();

						// Add Dealer's Hole Card
						addDealersHoleCard(dealerHand.getCard(0).Value);
						HandOver();
						return;	
					}

					// The hint is spoken only when neither the bust block nor the 21 block has
					// returned.
					if (cbVoice.Checked == true)
					{
						speaker.Rate = -3;
						speaker.Volume = 100;
						speaker.SpeakAsync(hintText);
					}
				} 

				// ******** Split and Hand one ?? *********
				return;	
			}
            
			// ******** Split and Hand Two ??? *********
            else if (bSplit == true && bPlayersHand_1_Done == true)
            {
				// Surrendering hand two gives up half of betTwo and zeroes it. No card is dealt;
				// the existing last card and value of hand two are shown again.
				if (bPlayersHand_2_Done == false)
				{
					// Let Dealers have player's half of the bet
					money = money - (betTwo / 2);
					betTwo = 0d;
					lblMoney.Text = "$" + System.Convert.ToString(money);

					// Update Visable Hand 
					lblHand.Text = "Hand Two";
					lblPlayersCards.Text = "Hand Two Cards";
					ShuffleYesOrNo();
					handTwoBlackJackValue = playersHandTwo.BlackjackValue;
					int possitionOfLastCard = playersHandTwo.CardCount;
					card = playersHandTwo.getCard(possitionOfLastCard - 1);
					DisplayCard(card, 2, possitionOfLastCard - 1);
					txtTrueCount.Text = deck.DeckCount.ToString();
					// The bust and 21 checks below read hand two's value as it stood before the
					// surrender, since no card was added.
					txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

					// Update Visable Hand 
					txtPlayersCards.Text = playersHandTwo.getCard(0) 
						+ "  " + playersHandTwo.getCard(1) + "\n" + playersHandTwo.getCard(2) + "  " 
						+ playersHandTwo.getCard(3) + "\n" + playersHandTwo.getCard(4) + "  " 
						+ playersHandTwo.getCard(5) + "\n" + playersHandTwo.getCard(6) + "  " 
						+ playersHandTwo.getCard(7);

					// Dealer's hole card image name
					card = dealerHand.getCard(0);
					string suit = card.SuitAsString;
					suit = suit.Substring(0, 1);
					string cVal = card.Value.ToString();

					// Handle Player BUST or 21
					if (handTwoBlackJackValue > 21)
					{
						dlrPicBox1.Image = Image.FromFile("blackjack_images/" + cVal + suit + ".png");

						if (handTwoBlackJackValue > 21)
						{
							// Handle Money, Remove Hand Two Bet
							money = money - betTwo;
							lblMoney.Text = "$" + System.Convert.ToString(money);
                            bet = bet - betTwo;
                            betTwo = 0d;
                            txtBet.Text = System.Convert.ToString(bet);
						
                        	msg = "Hand Two busted!";
						
                        	ShowResults(msg);
							
                        	bPlayersHand_2_Done = true;
						
                        	if (betOne == 0 && betTwo == 0)
							{
								// Add Dealer's Hole Card
								addDealersHoleCard(dealerHand.getCard(0).Value);
								HandOver();
								return;
							} 
						
                        	DealerHit();
                        	return;
						}	
					} 
					else if (handTwoBlackJackValue == 21)
					{
						bSplitBlackJackTwo = true;
						bPlayersHand_2_Done = true;
						msg = "You have 21 in Hand Two. ";
						msgTwo = "Dealer will go now.";
						
                        ShowResults(msg, msgTwo);
						
                        txtHandTwoBlackjackValue.Text = System.Convert.ToString(playersHandTwo.BlackjackValue);

						if (bSplitBlackJackOne && bSplitBlackJackTwo)
						{
							DealerHit();

							// Add Dealer's Hole Card
							addDealersHoleCard(dealerHand.getCard(0).Value);
							HandOver();
							return;
						}

						DealerHit();
						HandOver();
						return;						
					}
                    // A surrendered hand two under 21 still leads to the dealer's play and then
                    // HandOver.
                    DealerHit();
                    HandOver();
				}

				// Every split hand-two surrender returns here, so the no-split branch does not
				// run.
				return;
			}
            // ******** No Split ??? *********
            else if (bSplit == false)
            {
                // Let Dealers have player's half of the bet
				money = money - (bet / 2);
				lblMoney.Text = "$" + System.Convert.ToString(money);

                // Clean up Game
				HandOver();
			}
		}

		#endregion
    }
}
