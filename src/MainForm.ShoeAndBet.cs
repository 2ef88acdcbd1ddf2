using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Media;
using System.Speech.Synthesis;
using System.ComponentModel;

namespace Expert_Blackjack_Tutor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        //Adjust the True Count when the dealers hole card is called.
        public void addDealersHoleCard(int cardValue)
        {
            //cannot play if in Europe
            if (strLocation == "Europe")
            {
                return;
            }

            // A split hand's settlements each turn the hole card; it is counted once a deal.
            if (bHoleCardCounted)
            {
                return;
            }
            bHoleCardCounted = true;

            int card = 0;
            int DeckCount = deck.DeckCount;

            // Any value of 10 or more is counted as 10, so all such cards fall into case 10.
            if (cardValue >= 10)
            {
                card = 10;
            }
            else
            {
                card = cardValue;
            }

            switch (card)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    DeckCount = DeckCount + 1;
                    break;
                case 4:
                    DeckCount = DeckCount + 1;
                    break;
                case 5:
                    // Cards 3 to 6 add one to the count kept in deck.DeckCount, 10s subtract one,
                    // and 2, 7, 8 and 9 leave it unchanged.
                    DeckCount = DeckCount + 1;
                    break;
                case 6:
                    DeckCount = DeckCount + 1;
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    DeckCount = DeckCount - 1;
                    break;
            }
            deck.DeckCount = DeckCount;
        }
        public void ShuffleYesOrNo()
        {
            // The shoe holds numDecks * 52 cards. With 6 decks that is 312, so this branch is hit
            // at exactly 234 cards left (a quarter dealt), the next at exactly 156 (half dealt),
            // and a reshuffle happens once 78 or fewer remain and bOKToShuffle is true.
            if (deck.cardsLeft() == (numDecks * 52) - (numDecks * 52 / 4))
            {
                bHalfDeck = false;
                bQuarterDeck = true;
            }  
            else if (deck.cardsLeft() == (numDecks * 52) - (numDecks * 52 / 2))
            {
                bHalfDeck = true;
                bQuarterDeck = false;
            }
            else if (deck.cardsLeft() <= numDecks * 52 / 4 && bOKToShuffle == true)
            {
                SoundPlayer player = new SoundPlayer("blackjack_sounds/Shuffle.wav");
                bHalfDeck = false;
                bQuarterDeck = false;
                casinoPlayer.Stop();
                player.Play();
                player.Dispose();
                casinoPlayer.Play();
                msg = "Deck is being reshuffled.";
                ShowResults(msg);
                deck.shuffle();
                // A fresh shoe starts the count and the used-card tally at zero again.
                deck.DeckCount = 0;
                txtTrueCount.Text = "0";
                deck.CardsUsed = 0;
            }
        }

        private void txtUnitBet_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) reach the box; setting Handled drops every other
            // key.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void txtBet_TextChanged(object sender, EventArgs e)
        {
            double typed;
            if (txtBet.Text == "")
            {
                return;
            }
            // Pasted text passes the key filter: text that is no number puts the bet back.
            else if (!double.TryParse(txtBet.Text, out typed))
            {
                txtBet.Text = Convert.ToString(bet);
            }
            else
            {
                bet = Convert.ToDouble(txtBet.Text);
                if (bet > money)
                {
                    if (money == 0)
                    {
                        MessageBox.Show("You're busted! ", "Busted!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A busted player gets a stake of 100 saved for the next session. It is
                        // written after Application.Exit, whose closing events (OnClosing under
                        // Mono) save the empty bankroll.
                        Application.Exit();
                        Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game", "Stake", 100);
                        return;
                    }
                    MessageBox.Show("You cannot bet more than you have!");
                    Registry.SetValue(@"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game", "Stake", money);
                    MessageBox.Show("Try again.");
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbt.Show();
        }

        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            PlayCasinoSounds();
        }
        private void OnWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        { 
           
        }
        public void PlayCasinoSounds()
        {
            // This loops until casinoPlayer.Stop() is called.
            casinoPlayer.PlayLooping();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
