/*
 * Works out a playing hint and a count-based bet size for a blackjack training form. getHint turns
 * the dealer card at index 1 into a table column and writes a bet suggestion to txtUnitBet from
 * deck.DeckCount and numDecks. It then picks one of two row layouts by the location string. In
 * each layout the hand is sorted into a split-state case, a pair, a two-card hand holding an ace,
 * or a hard total, and a row is derived for tableHardTotal, tableSplittingPairs or tableSoftTotal.
 * Before most table reads, fixed checks on deck.DeckCount and the dealer value can return an
 * override instead. The result comes back as a string and is also left in the shared hint,
 * hintText and hintVideo fields.
 */
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;  // To use the System.Speech reference, I have had to change the Framework version to 4.0,
// however you will still need to install a speech voice to use this code.
using System.Security.Cryptography;
using System.Runtime.InteropServices;	// For external DLL use

namespace Expert_Blackjack_Tutor {
	public partial class MainForm : Form {
		/// <summary>
		/// Returns either the Hint() string of one table cell, as it stands, or three colon-joined
		/// parts (action, explanation, video file name) for a count override or a 21. dealerHand
		/// must hold a card at index 1. Past the 21 check, most branches read playersHand at
		/// indexes 0 and 1. Side effects are clearing the two hint boxes, rewriting txtUnitBet,
		/// possibly enabling and showing btnSplit, and assigning the hint fields.
		/// </summary>
		public string getHint(string location, BlackjackHand playersHand, BlackjackHand dealerHand) {
			// Both start values are placeholders. Each branch assigns its own row before reading a
			// table, and the dealer column is always set by the if/else chain below.
			int currentPlayersHandNumber = 1;
			int currentDealersHandNumber = 1;
			// Both hint boxes are cleared first and are not written again in this method, so even
			// the early 21 return leaves them empty. Only the return value and the hint fields
			// carry the result.
			txtHint.Text = "";
			txtHintText.Text = "";

            // Any hand worth 21 returns three blank parts in the usual colon layout, whatever its
            // card count. Because this return comes before the bet ramp, txtUnitBet keeps its
            // earlier text for such a hand.
            if(playersHand.BlackjackValue == 21) {
              hint = " :  : ";
              return hint;
            }

            // The dealer column runs 0 to 9. A 2 maps to column 0, a 6 to column 4 and a 10 to
            // column 8. Any value above 10 also goes to column 8 and is rewritten to 10, so every
            // later "dealersValue == 10" test covers those cards too. An ace (1) goes to column 9
            // and keeps the value 1.
            int dealersValue = dealerHand.getCard(1).Value;
            if(dealersValue > 10 ) {
               currentDealersHandNumber = 8;
               dealersValue = 10;
            } else if(dealersValue == 1 ) {
               currentDealersHandNumber = 9;
            } else {
               currentDealersHandNumber = dealersValue - 2;
            }

			// The single-deck bet ramp depends on the bQuarterDeck and bHalfDeck flags. The text
			// starts at two units, and either ramp then sets it from the count.
			if(numDecks == 1) {
				// The two-unit text is the starting point for both single-deck ramps. If neither
				// bQuarterDeck nor bHalfDeck is set, it stays as the single-deck bet.
				txtUnitBet.Text = "Bet 2 times unit bet";
				if(bQuarterDeck) {
			      // Quarter ramp: a count below 0 gives 1 unit, 0 gives 2, 1 gives 3, 2 gives 4,
			      // and 3 or more gives 5. For example, a count of 2 turns the text into "Bet 4
			      // times unit bet".
			      if(deck.DeckCount < 0 ) {
			         // Only the "2" of the two-unit text is replaced.
			         txtUnitBet.Text = txtUnitBet.Text.Replace("2", "1");
			      } else if (deck.DeckCount == 0 ) {
			         txtUnitBet.Text = txtUnitBet.Text.Replace("2", "2");
			      } else if (deck.DeckCount == 1 ) {
			         txtUnitBet.Text = txtUnitBet.Text.Replace("2", "3");
			      } else if (deck.DeckCount == 2 ) {
			         txtUnitBet.Text = txtUnitBet.Text.Replace("2", "4");
			      } else if (deck.DeckCount >= 3 ) {
			         txtUnitBet.Text = txtUnitBet.Text.Replace("2", "5");
			      }
				}

				// The half-deck ramp assigns whole strings, so when both flags are set it
				// overwrites what the quarter ramp wrote. The mapping here is: below 0 gives 1
				// unit, 0 or 1 gives 2, 2 gives 4, and 3 or more gives 6.
				if(bHalfDeck) {
				   if(deck.DeckCount < 0 ) {
			          txtUnitBet.Text = "Bet 1 time unit bet";
			       } else if (deck.DeckCount == 0 ) {
			          txtUnitBet.Text = "Bet 2 times unit bet";
			       } else if (deck.DeckCount == 1 ) {
			          txtUnitBet.Text = "Bet 2 times unit bet";
			       } else if (deck.DeckCount == 2 ) {
			          txtUnitBet.Text = "Bet 4 times unit bet";
			       } else if (deck.DeckCount >= 3 ) {
			          txtUnitBet.Text = "Bet 6 times unit bet";
			       }
				}
			}
			// Multi-deck ramp: below 0 gives 1 unit, 0–1 gives 2, 2–3 gives 3, 4 gives 4, 5–6
			// gives 6, 7 gives 8, 8 gives 10, and 9 or more gives 12. When numDecks is below 1,
			// neither ramp runs and the box keeps its earlier text.
			if(numDecks > 1) {
				if(deck.DeckCount < 0 ) {
			       txtUnitBet.Text = "Bet 1 time unit bet";
			    } else if (deck.DeckCount == 0 ) {
			       txtUnitBet.Text = "Bet 2 times unit bet";
			    } else if (deck.DeckCount == 1 ) {
			       txtUnitBet.Text = "Bet 2 times unit bet";
			    } else if (deck.DeckCount == 2 ) {
			       txtUnitBet.Text = "Bet 3 times unit bet";
			    } else if (deck.DeckCount == 3 ) {
			       txtUnitBet.Text = "Bet 3 times unit bet";
			    } else if (deck.DeckCount == 4 ) {
			       txtUnitBet.Text = "Bet 4 times unit bet";
			    } else if (deck.DeckCount == 5 ) {
			       txtUnitBet.Text = "Bet 6 times unit bet";
			    } else if (deck.DeckCount == 6 ) {
			       txtUnitBet.Text = "Bet 6 times unit bet";
			    } else if (deck.DeckCount == 7 ) {
			       txtUnitBet.Text = "Bet 8 times unit bet";
			    } else if (deck.DeckCount == 8 ) {
			       txtUnitBet.Text = "Bet 10 times unit bet";
			    } else if (deck.DeckCount >= 9 ) {
			       txtUnitBet.Text = "Bet 12 times unit bet";
			    }
		    }

			// The location must equal one of these three strings exactly, since == on strings is
			// case-sensitive. Every other location, including an empty one, takes the else branch
			// and its different hard-total row layout.
			if(location == "Vegas Downtown - No Double On Split"
				| location == "Vegas Downtown - Double On Split"
				| location == "Reno/Tahoe - Single Deck") {
		       // This test comes before the pair and soft-hand tests. While bSplit is set and
		       // bPlayersHand_1_Done is not, every hand, even a pair or a soft hand, is read from
		       // tableHardTotal.
		       if(bSplit && !bPlayersHand_1_Done) {
		          currentPlayersHandNumber = 0;
		          int playersValue = playersHand.BlackjackValue;
		          // A value of 17 or more maps to row 11 and a value of 1 maps to row 9. Seven or
		          // less maps to row 0, and anything else to value - 6, so 12 -> 6 and 16 -> 10.
		          if(playersValue >= 17 ) {
		             playersValue = 11;
		          } else if(playersValue == 1 ) {
		             playersValue = 9;
		          } else {
		             playersValue = playersValue <= 7 ? 0 : playersValue - 6;
		          }
		          currentPlayersHandNumber = playersValue;
		          // The row can only be 0, 2–10, 9 (from a value of 1) or 11, so it stays inside
		          // the 12-row layout this rule set uses.
		          hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
		          return hint;
		       }
		       // The first pair before any split enables and shows btnSplit before any override is
		       // checked. The button is therefore on even when the returned action is a hit or a
		       // stand.
		       if(playersHand.getCard(0).Value == playersHand.getCard(1).Value && playersHand.CardCount == 2 && !bSplit) {
		          btnSplit.Enabled = true;
		          btnSplit.Visible = true;
		          currentPlayersHandNumber = 0;
		          // The pair row is taken from the card value: 2 gives row 0, 8 gives row 6, 10
		          // gives row 8, any value above 10 also gives row 8, and an ace gives row 9.
		          int playersValue = playersHand.getCard(1).Value;
		          if(playersValue > 10 ) {
		             playersValue = 8;
		          } else if (playersValue == 1 ) {
		             playersValue = 9;
		          } else {
		             playersValue = playersValue - 2;
		          }
		          // Count overrides apply only when deck.DeckCount is negative. dealersValue has
		          // already been capped at 10 here, so an ace is tested as 1.
		          if(playersHand.getCard(0).Value == 3
						   && playersHand.getCard(1).Value == 3
						   && deck.DeckCount < 0) {
                   if(dealersValue == 4 ) {
		               hint = "H";
		               hintText = "HIT with a pair of THREES vs. 4 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
		            } else if(dealersValue == 5 ) {
		               hint = "H";
		               hintText = "HIT with a pair of THREES vs. 5 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
                    }
                 }
                 if(playersHand.getCard(0).Value == 6
						   && playersHand.getCard(1).Value == 6
						   && deck.DeckCount < 0) {
                   if(dealersValue == 3 ) {
		               hint = "H";
		               hintText = "HIT with a pair of SIXES vs. 3 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
		            } else if(dealersValue == 4 ) {
		               hint = "H";
		               hintText = "HIT with a pair of SIXES vs. 4 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
                    }
                 }
				 if(playersHand.getCard(0).Value == 9
						   && playersHand.getCard(1).Value == 9
						   && deck.DeckCount < 0) {
                   if(dealersValue == 2 ) {
		               hint = "S";
		               hintText = "STAND with a pair of NINES vs. TWO AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
		            } else if(dealersValue == 3 ) {
		               hint = "S";
		               hintText = "STAND with a pair of NINES vs. 3 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
                    }
                 }
		          // With no override matched, the pair row from above picks the split-table cell.
		          // Its Hint() string is returned bare, without the colon-joined explanation.
		          currentPlayersHandNumber = playersValue;
				  hint = tableSplittingPairs[currentPlayersHandNumber, currentDealersHandNumber].Hint();
				  return hint;
		       }
		       // After a split, a pair is not split again: the hard-total table is read at the row
		       // of its total, in this rule set's layout. Only the count deviations use the pair.
		       if(playersHand.getCard(0).Value == playersHand.getCard(1).Value && playersHand.CardCount == 2 && bSplit) {
		          currentPlayersHandNumber = 0;
		          int playersValue = playersHand.getCard(1).Value;
		          if(playersValue > 10 ) {
		             playersValue = 8;
		          } else if (playersValue == 1 ) {
		             playersValue = 9;
		          } else {
		             playersValue = playersValue - 2;
		          }
		          // These are the same three count overrides as on the first pair, repeated for a
		          // pair met once bSplit is set.
		          if(playersHand.getCard(0).Value == 3 && playersHand.getCard(1).Value == 3 && deck.DeckCount < 0 ) {
                    if(dealersValue == 4 ) {
		               hint = "H";
		               hintText = "HIT with a pair of THREES vs. 4 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
		            } else if(dealersValue == 5 ) {
		               hint = "H";
		               hintText = "HIT with a pair of THREES vs. 5 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
                    }
                 }
                 if(playersHand.getCard(0).Value == 6 && playersHand.getCard(1).Value == 6 && deck.DeckCount < 0 ) {
                    if(dealersValue == 3 ) {
		               hint = "H";
		               hintText = "HIT with a pair of SIXES vs. 3 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
		            } else if(dealersValue == 4 ) {
		               hint = "H";
		               hintText = "HIT with a pair of SIXES vs. 4 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
                    }
                 }
                 if(playersHand.getCard(0).Value == 9 && playersHand.getCard(1).Value == 9 && deck.DeckCount < 0 ) {
                    if(dealersValue == 2 ) {
		               hint = "S";
		               hintText = "STAND with a pair of NINES vs. TWO AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
		            } else if(dealersValue == 3 ) {
		               hint = "S";
		               hintText = "STAND with a pair of NINES vs. 3 AND the count is -1 or LESS.";
		               hintVideo = "clock.avi";
		               return hint + ":" + hintText + ":" + hintVideo;
                    }
                 }

		          // The row is total − 6, clamped to 0..11. For example, 8-8 totals 16 and gives
		          // row 10, 2-2 totals 4 and clamps to row 0, and 10-10 gives 14, which clamps to
		          // row 11. The pair row computed above is not used on this path.
		          currentPlayersHandNumber = Math.Min(Math.Max(playersHand.BlackjackValue - 6, 0), 11);
		          hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
		          return hint;
		       }
		       // This catches any two-card hand with an ace in either position. A pair of aces
		       // never reaches it, because both pair tests come first.
		       if((playersHand.getCard(0).Value == 1 | playersHand.getCard(1).Value == 1) && playersHand.CardCount == 2) {
			      // These overrides read the playersBlackJackValue field rather than
			      // playersHand.BlackjackValue, so that field must already hold this hand's total.
			      // Both require deck.DeckCount of 1 or more.
			      if(playersBlackJackValue == 18 ) {
			         if(deck.DeckCount >= 1 ) {
			            if(dealersValue == 2 ) {
			               hint = "DD";
			               hintText = "DOUBLE DOWN with asoft EIGHTEEN vs.   TWO   AND the count is +1 or greater.";
			               hintVideo = "clock.avi";
			               return hint + ":" + hintText + ":" + hintVideo;
			            }
			         }
			      } else if(playersBlackJackValue == 19 ) {
			         if(deck.DeckCount >= 1 ) {
			            if(dealersValue == 5 ) {
			               hint = "DD";
			               hintText = "DOUBLE DOWN with asoft NINETEEN vs. a FIVE AND the count is +1 or greater.";
			               hintVideo = "clock.avi";
			               return hint + ":" + hintText + ":" + hintVideo;
			            }
			         }
			      }
			      // The soft row is the sum of the two card values − 3, with the ace counted as 1.
			      // For example, A-2 gives 0 and A-7 gives 5.
			      currentPlayersHandNumber = playersHand.getCard(0).Value + playersHand.getCard(1).Value - 3;
			      hint = tableSoftTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
    			  return hint;
		       }
		       // A hard eight is split by its make-up. 6-2 uses row 1 and every other eight row 2.
		       // A 4-4 never gets here because the pair test comes first.
		       if(playersBlackJackValue == 8 ) {
			      // The make-up is checked through ValueAsString, so both orders of 6 and 2 are
			      // accepted.
			      if((playersHand.getCard(0).ValueAsString == "6" && playersHand.getCard(1).ValueAsString == "2")
			      | (playersHand.getCard(1).ValueAsString == "6" && playersHand.getCard(0).ValueAsString == "2")) {
			         currentPlayersHandNumber = 1;
			         hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
			      } else {
			         currentPlayersHandNumber = 2;
			         hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
			      }
		       } else if(playersBlackJackValue <= 7 ) {
			      currentPlayersHandNumber = 0;
			      hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
		       } else if(playersBlackJackValue >= 17 ) {
			      currentPlayersHandNumber = 11;
			      hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
		       } else {
			      // For 12 and 16 the overrides need deck.DeckCount of 1 or more. The 16-vs-10
			      // case also fires for dealer values above 10, because they were rewritten to 10.
			      if(playersBlackJackValue == 12 ) {
			         if(deck.DeckCount >= 1 ) {
			            if(dealersValue == 2 ) {
			               hint = "S";
			               hintText = "STAND with  TWELVE vs.   TWO   AND the count is +1 or greater.";
			               hintVideo = "clock.avi";
			               return hint + ":" + hintText + ":" + hintVideo;
			            } else if(dealersValue == 3 ) {
			               hint = "S";
			               hintText = "STAND with TWELVE vs.   THREE   AND the count is +1 or greater.";
			               hintVideo = "clock.avi";
			               return hint + ":" + hintText + ":" + hintVideo;
			            }
			         }
			      } else if(playersBlackJackValue == 16 ) {
			         if(deck.DeckCount >= 1 ) {
			            if(dealersValue == 10 ) {
			               hint = "S";
			               hintText = "STAND with SIXTEEN vs.   TEN   AND the count is +1 or greater.";
			               hintVideo = "clock.avi";
			               return hint + ":" + hintText + ":" + hintVideo;
			            }
			         }
			      }
			      // Totals 9 to 16 give rows 3 to 10, for example 12 gives row 6. Rows 1 and 2 are
			      // taken by the two kinds of eight in this layout.
			      currentPlayersHandNumber = playersBlackJackValue - 6;
			      hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
		       }
		    } else {
		       // Pair before a split in the other rule set: the steps match the first rule set,
		       // including showing btnSplit, the same pair row mapping and the same three
		       // negative-count overrides. Only the wording of the explanation texts differs.
		       if((playersHand.getCard(0).Value == playersHand.getCard(1).Value) && (playersHand.CardCount == 2) && !bSplit) {
		          btnSplit.Enabled = true;
			      btnSplit.Visible = true;
			      currentPlayersHandNumber = 0;
			      int playersValue = playersHand.getCard(1).Value;
			      if(playersValue > 10 ) {
			         playersValue = 8;
			      } else if (playersValue == 1 ) {
			         playersValue = 9;
			      } else {
			         playersValue = playersValue - 2;
			      }
			      if(playersHand.getCard(0).Value == 3 && playersHand.getCard(1).Value == 3 && deck.DeckCount < 0 ) {
			         if(dealersValue == 4 ) {
			            hint = "H";
			            hintText = "HIT with a pair of THREES vs.   FOUR   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          } else if(dealersValue == 5 ) {
			            hint = "H";
			            hintText = "HIT with a pair of THREES vs.   FIVE   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          }
			       }
			       if(playersHand.getCard(0).Value == 6 && playersHand.getCard(1).Value == 6 && deck.DeckCount < 0 ) {
			         if(dealersValue == 3 ) {
			            hint = "H";
			            hintText = "HIT with a pair of SIXES vs.   THREE   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          } else if(dealersValue == 4 ) {
			            hint = "H";
			            hintText = "HIT with a pair of SIXES vs.   FOUR   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          }
			       }
			       if(playersHand.getCard(0).Value == 9 && playersHand.getCard(1).Value == 9 && deck.DeckCount < 0 ) {
			         if(dealersValue == 2 ) {
			            hint = "S";
			            hintText = "STAND with a pair of NINES vs.   TWO   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          } else if(dealersValue == 3 ) {
			            hint = "S";
			            hintText = "STAND with a pair of NINES vs.   THREE   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          }
			       }
			       // The row from the card-value mapping above picks the split-table cell. For
			       // example, a pair of nines gives row 7.
			       currentPlayersHandNumber = playersValue;
			       hint = tableSplittingPairs[currentPlayersHandNumber, currentDealersHandNumber].Hint();
			       return hint;
		       }
		       // This pair test is met only once bSplit is set. A first split hand is not handled
		       // separately in this rule set, so it also lands here when it is a pair.
		       if(playersHand.getCard(0).Value == playersHand.getCard(1).Value && playersHand.CardCount == 2 && bSplit) {
		          currentPlayersHandNumber = 0;
		          int playersValue = playersHand.getCard(1).Value;
		          if(playersValue > 10 ) {
			          playersValue = 8;
			      } else if (playersValue == 1 ) {
			         playersValue = 9;
			      } else {
			         playersValue = playersValue - 2;
			      }
			      if(playersHand.getCard(0).Value == 3
					     && playersHand.getCard(1).Value == 3
					     && deck.DeckCount < 0) {
			         if(dealersValue == 4 ) {
			            hint = "H";
			            hintText = "HIT with a pair of THREES vs.   FOUR   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          } else if(dealersValue == 5 ) {
			            hint = "H";
			            hintText = "HIT with a pair of THREES vs.   FIVE   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          }
			       }
			       if(playersHand.getCard(0).Value == 6
					     && playersHand.getCard(1).Value == 6
					     && deck.DeckCount < 0) {
			         if(dealersValue == 3 ) {
			            hint = "H";
			            hintText = "HIT with a pair of SIXES vs.   THREE   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          } else if(dealersValue == 4 ) {
			            hint = "H";
			            hintText = "HIT with a pair of SIXES vs.   FOUR   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          }
			       }
			       if(playersHand.getCard(0).Value == 9
					     && playersHand.getCard(1).Value == 9
					     && deck.DeckCount < 0) {
			         if(dealersValue == 2 ) {
			            hint = "S";
			            hintText = "STAND with a pair of NINES vs.   TWO   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          } else if(dealersValue == 3 ) {
			            hint = "S";
			            hintText = "STAND with a pair of NINES vs.   THREE   AND the count is -1 or LESS.";
			            hintVideo = "clock.avi";
			            return hint + ":" + hintText + ":" + hintVideo;
			          }
			       }
			       // This layout uses total − 7, clamped to 0..10. For example, 8-8 gives row 9,
			       // 4-4 gives row 1 and 10-10 clamps to row 10. That is one row fewer than the
			       // first rule set.
			       currentPlayersHandNumber = Math.Min(Math.Max(playersHand.BlackjackValue - 7, 0), 10);
				  hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
    			  return hint;
		        }
		        // The ace-pair case is taken earlier by the pair tests. Each override below
		        // matches the ace with one specific card, in either order.
		        if((playersHand.getCard(0).Value == 1 | playersHand.getCard(1).Value == 1) && playersHand.CardCount == 2) {
		           if((playersHand.getCard(0).Value == 2 && playersHand.getCard(1).Value == 1)
		           | (playersHand.getCard(0).Value == 1 && playersHand.getCard(1).Value == 2)) {
		              // A-2 doubles against a 4 when deck.DeckCount is below 1. It hits against a
		              // 5 or 6 when the count is above 1, and that return carries HIT as its
		              // action part. A count of exactly 1 meets neither test, so the soft table is
		              // used.
		              if(deck.DeckCount < 1 ) {
		                 if(dealersValue == 4 ) {
				            hint = "DD";
				            hintText = "DOUBLE DOWN with an ACE and a TWO vs.   FOUR   AND the count is -1 or LESS.";
				            hintVideo = "clock.avi";
				            return hint + ":" + hintText + ":" + hintVideo;
				         }
			          }
			          if(deck.DeckCount > 1 ) {
			             if(dealersValue == 5 ) {
				             hint = "HIT";
				             hintText = "HIT with an ACE and a TWO vs.   FIVE   AND the count is -1 or LESS.";
				             hintVideo = "clock.avi";
				             return hint + ":" + hintText + ":" + hintVideo;
			              } else if(dealersValue == 6 ) {
				             hint = "HIT";
				             hintText = "HIT with an ACE and a TWO vs.   SIX   AND the count is -1 or LESS.";
				             hintVideo = "clock.avi";
				             return hint + ":" + hintText + ":" + hintVideo;
				          }
			            }
		            }
		            // A-3 doubles against a 4 at a count below 1 and hits against a 5 at a count
		            // above 1.
		            if((playersHand.getCard(0).Value == 3 && playersHand.getCard(1).Value == 1)
		            | (playersHand.getCard(0).Value == 1 && playersHand.getCard(1).Value == 3)) {
			           if(deck.DeckCount < 1
					      && dealersValue == 4) {
				          hint = "DD";
				          hintText = "DOUBLE DOWN with an ACE and a THREE vs.   FOUR   AND the count is -1 or LESS.";
				          hintVideo = "clock.avi";
				          return hint + ":" + hintText + ":" + hintVideo;
			          }
			          if(deck.DeckCount > 1
					      && dealersValue == 5) {
				          hint = "H";
				          hintText = "HIT with an ACE and a THREE vs.   FIVE   AND the count is -1 or LESS.";
				          hintVideo = "clock.avi";
				          return hint + ":" + hintText + ":" + hintVideo;
			          }
		            }

				    // A-4 and A-5 each hit against a 4 only when deck.DeckCount is above 1.
				    if((playersHand.getCard(0).Value == 4 && playersHand.getCard(1).Value == 1)
				    | (playersHand.getCard(0).Value == 1 && playersHand.getCard(1).Value == 4)) {
					   if(deck.DeckCount > 1
					      && dealersValue == 4 ) {
						   hint = "H";
						   hintText = "HIT with an ACE and a FOUR vs.   FOUR   AND the count is -1 or LESS.";
						   hintVideo = "clock.avi";
						   return hint + ":" + hintText + ":" + hintVideo;
					   }
			        }
		            if((playersHand.getCard(0).Value == 5 && playersHand.getCard(1).Value == 1)
		            | (playersHand.getCard(0).Value == 1 && playersHand.getCard(1).Value == 5)) {
			           if(deck.DeckCount > 1
					      && dealersValue == 4 ) {
					      hint = "H";
					      hintText = "HIT with an ACE and a FIVE vs.   FOUR   AND the count is -1 or LESS.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
			           }
			        }
			        // A-6 doubles against a 2 at a count below 1 and hits against a 3 at a count
			        // above 1.
			        if((playersHand.getCard(0).Value == 6 && playersHand.getCard(1).Value == 1)
			        | (playersHand.getCard(0).Value == 1 && playersHand.getCard(1).Value == 6)) {
				       if(deck.DeckCount < 1
					      && dealersValue == 2 ) {
					      hint = "DD";
					      hintText = "DOUBLE DOWN with an ACE and a SIX vs.   TWO    AND the count is -1 or LESS.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
				       }
				       if(deck.DeckCount > 1
					      && dealersValue == 3 ) {
					      hint = "H";
					      hintText = "HIT with an ACE and a SIX vs.   THREE    AND the count is -1 or LESS.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
				       }
			        }
		            // A-7 has three overrides: double vs 2 at a count below 1, hit vs 3 at a count
		            // above 1, and stand vs 10 at a count above 1. The 10 test also covers dealer
		            // values above 10.
		            if((playersHand.getCard(0).Value == 7 && playersHand.getCard(1).Value == 1)
		            | (playersHand.getCard(0).Value == 1 && playersHand.getCard(1).Value == 7)) {
			           if(deck.DeckCount < 1
					      && dealersValue == 2 ) {
					      hint = "DD";
					      hintText = "DOUBLE DOWN with an ACE and a SEVEN vs.   TWO    AND the count is -1 or LESS.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
				       }
				       if(deck.DeckCount > 1
						  && dealersValue == 3 ) {
						  hint = "H";
						  hintText = "HIT with an ACE and a SEVEN vs.   THREE    AND the count is -1 or LESS.";
						  hintVideo = "clock.avi";
						  return hint + ":" + hintText + ":" + hintVideo;
			           }
			           if(deck.DeckCount > 1
						  && dealersValue == 10 ) {
						  hint = "S";
						  hintText = "STAND with an ACE and a SEVEN vs.   TEN    AND the count is GREATER than 1.";
						  hintVideo = "clock.avi";
						  return hint + ":" + hintText + ":" + hintVideo;
			           }
			        }
			        // A-8 doubles against a 5 or a 6 only when deck.DeckCount is below 1.
			        if((playersHand.getCard(0).Value == 8 && playersHand.getCard(1).Value == 1)
			        | (playersHand.getCard(0).Value == 1 && playersHand.getCard(1).Value == 8)) {
				       if(deck.DeckCount < 1 ) {
				          if(dealersValue == 5 ) {
					         hint = "DD";
					         hintText = "DOUBLE DOWN with an ACE and a EIGHT vs.   FIVE    AND the count is -1 or LESS.";
					         hintVideo = "clock.avi";
					         return hint + ":" + hintText + ":" + hintVideo;
				          } else if(dealersValue == 6 ) {
					         hint = "DD";
					         hintText = "DOUBLE DOWN with an ACE and a EIGHT vs.   SIX    AND the count is -1 or LESS.";
					         hintVideo = "clock.avi";
					         return hint + ":" + hintText + ":" + hintVideo;
				          }
				       }
			        }
				    if(playersHand.getCard(0).Value == 2
					   && playersHand.getCard(1).Value == 2
					   && deck.DeckCount > 1
					   && dealersValue == 3 ) {
				       hint = "SPL";
				       hintText = "SPLIT with a pair of TWOS vs.   THREE    AND the count is GREATER than 1.";
				       hintVideo = "clock.avi";
				       return hint + ":" + hintText + ":" + hintVideo;
			        }
			        if(playersHand.getCard(0).Value == 6
					   && playersHand.getCard(1).Value == 6
					   && deck.DeckCount > 1 ) {
			           if(dealersValue == 2
					      && !bSplit ) {
					      hint = "SPL";
					      hintText = "SPLIT with a pair of SIXES vs.   TWO    AND the count is GREATER than 1.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
				       }
				       hint = "H";
				       hintText = "HIT with a pair of SIXES and you are playing Hand Two.";
				       hintVideo = "clock.avi";
				       return hint + ":" + hintText + ":" + hintVideo;
			        }
			        // Same soft row as in the first rule set: card sum − 3, so A-8 gives row 6.
			        currentPlayersHandNumber = playersHand.getCard(0).Value + playersHand.getCard(1).Value - 3;
			        hint = tableSoftTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
			        return hint;
		        }
		        // The row ranges here use playersHand.BlackjackValue, while the overrides further
		        // down read the playersBlackJackValue field. Both must agree for an override to
		        // match the hand shown.
		        if(playersHand.BlackjackValue <= 7 ) {
			       currentPlayersHandNumber = 0;
			       hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
		        } else if(playersHand.BlackjackValue >= 17 ) {
			       // Totals of 17 or more share row 10 in this layout, and totals of 7 or less
			       // share row 0.
			       currentPlayersHandNumber = 10;
			       hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
		        } else {
			       // In this first override chain, eight doubles vs 5 or 6, nine doubles vs 2 or
			       // 3, and eleven doubles vs an ace, each when deck.DeckCount is 1 or less.
			       if(playersBlackJackValue == 8 ) {
			          if(deck.DeckCount <= 1 ) {
			             if(dealersValue == 5 ) {
			                hint = "DD";
			                hintText = "DOUBLE DOWN with EIGHT vs.   FIVE    AND the count is -1 or LESS.";
			                hintVideo = "clock.avi";
			                return hint + ":" + hintText + ":" + hintVideo;
			              } else if(dealersValue == 6 ) {
			                hint = "DD";
			                hintText = "DOUBLE DOWN with EIGHT vs.   SIX   AND the count is -1 or LESS.";
			                hintVideo = "clock.avi";
			                return hint + ":" + hintText + ":" + hintVideo;
			              }
			          }
			       } else if(playersBlackJackValue == 9 ) {
			          if(deck.DeckCount <= 1 ) {
			             if(dealersValue == 2 ) {
			                hint = "DD";
			                hintText = "DOUBLE DOWN with NINE vs.   TWO    AND the count is -1 or LESS.";
			                hintVideo = "clock.avi";
			                return hint + ":" + hintText + ":" + hintVideo;
			              } else if(dealersValue == 3 ) {
			                hint = "DD";
			                hintText = "DOUBLE DOWN with NINE vs.   THREE   AND the count is -1 or LESS.";
			                hintVideo = "clock.avi";
			                return hint + ":" + hintText + ":" + hintVideo;
			              }
			          }
			       } else if(playersBlackJackValue == 11 ) {
				       if(deck.DeckCount <= 1
					      && dealersValue == 1 ) {
					      hint = "DD";
					      hintText = "DOUBLE DOWN with ELEVEN vs. an ACE AND the count is -1 or LESS.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
				       }
				   }
				   // This is a separate if, so a nine not caught above is tested again here
				   // against a 4. The remaining overrides are: ten hits vs 9 at a count of 1 or
				   // less, twelve stands vs 2 or 3 above 1, thirteen hits vs 3 below 0, and
				   // sixteen stands vs 10 above 1.
				   if(playersBlackJackValue == 9 ) {
				       if(deck.DeckCount <= 1
					      && dealersValue == 4 ) {
					      hint = "H";
					      hintText = "HIT with NINE vs.   FOUR   AND the count is -1 or LESS.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
				       }
				   } else if(playersBlackJackValue == 10 ) {
				       if(deck.DeckCount <= 1
					      && dealersValue == 9 ) {
					      hint = "H";
					      hintText = "HIT with TEN vs.   NINE    AND the count is -1 or LESS.";
					      hintVideo = "clock.avi";
					      return hint + ":" + hintText + ":" + hintVideo;
				       }
				   } else if(playersBlackJackValue == 12 ) {
				       if(deck.DeckCount > 1 ) {
				          if(dealersValue == 2 ) {
						     hint = "S";
						     hintText = "STAND with TWELVE vs.  TWO    AND the count is GREATER than 1.";
						     hintVideo = "clock.avi";
						     return hint + ":" + hintText + ":" + hintVideo;
				          } else if(dealersValue == 3 ) {
						     hint = "S";
						     hintText = "STAND with TWELVE vs.   THREE   AND the count is GREATER than 1.";
						     hintVideo = "clock.avi";
						     return hint + ":" + hintText + ":" + hintVideo;
				          }
				       }
				   } else if(playersBlackJackValue == 13 ) {
				       if(deck.DeckCount < 0
					      && dealersValue == 3 ) {
				          hint = "H";
				          hintText = "HIT with THIRTEEN vs.   THREE    AND the count is -1 or LESS.";
				          hintVideo = "clock.avi";
				          return hint + ":" + hintText + ":" + hintVideo;
				       }
				   } else if(playersBlackJackValue == 16 ) {
				       if(deck.DeckCount > 1
				          && dealersValue == 10 ) {
				          hint = "S";
				          hintText = "STAND with SIXTEEN vs.   TEN   AND the count is GREATER than 1.";
				          hintVideo = "clock.avi";
				          return hint + ":" + hintText + ":" + hintVideo;
			           }
			       }
			       // The row is total − 7, so 8 gives row 1 and 16 gives row 9, consistent with 17
			       // and above sharing row 10.
			       currentPlayersHandNumber = playersHand.BlackjackValue - 7;
			       // When bDblDownAfterSplits is set, a table answer of DD becomes H. The swap
			       // depends only on this flag, not on bSplit. Only hint is returned at the end,
			       // so hintText set here stays in its field.
			       if(bDblDownAfterSplits) {
			          hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
			          if(hint == "DD") {
			             hint = "H";
			             hintText = "Hit after a split when you have TEN or ELEVEN.";
	                     hintVideo = "clock.avi";
                      }
			       } else {
                      hint = tableHardTotal[currentPlayersHandNumber, currentDealersHandNumber].Hint();
			       }
           }
        }
		 // This is the shared exit for the hard-total branches that assign hint without returning.
		 // It always hands back a bare action string, never the colon-joined form.
		 return hint;
		}
	}
}
