/*
 * Plays whole rounds through MainForm's buttons and checks cards, messages, money and the running
 * count, then checks Deck and BlackjackHand directly. Table.Deal stacks the shoe so every card is
 * known: player, dealer hole, player, dealer up, then draws in order. Table records the text of
 * each message box in Messages. Money starts at 100, and one Table carries on across rounds within
 * a test, so each assertion on Money builds on the rounds before it. Hand, at the end, builds
 * spade hands from card values and is shared with HintTests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Expert_Blackjack_Tutor;
using Xunit;

public class PlayTests
{
    [Fact]
    public void DealWithoutALocationAsksForOne()
    {
        using (Table table = new Table())
        {
            // With no location chosen, Deal only shows the message, and no card reaches the hand.
            table.Click("btnDeal");
            Assert.Equal(new[] { "You need to select a location first." }, table.Messages);
            Assert.Equal(0, table.Form.playersHand.CardCount);
        }
    }

    [Fact]
    public void DealGivesTwoCardsEachWithTheHoleCardHiddenAndNotCounted()
    {
        using (Table table = new Table())
        {
            table.Choose("Atlantic City");
            // The player gets ten and ten; the dealer has a five hidden and a four up.
            table.Deal(10, 5, 10, 4);

            Assert.Equal(2, table.Form.playersHand.CardCount);
            Assert.Equal(2, table.Form.dealerHand.CardCount);
            // The hole card's box stays empty while the up card's box shows its card.
            Assert.Null(table.Get<PictureBox>("dlrPicBox1").Image);
            Assert.NotNull(table.Get<PictureBox>("dlrPicBox2").Image);
            Assert.NotNull(table.Get<PictureBox>("plrPicBox2").Image);
            // Asterisks take the hidden card's place, followed by two spaces and the up card by
            // name.
            Assert.Equal("********  4 of Spades", table.Get<Label>("txtDealersCards").Text);
            Assert.Equal("4", table.Get<Label>("txtDealersUpCards").Text);
            Assert.Equal("20", table.Get<Label>("txtPlayersBlackjackValue").Text);
            // Two tens take two away and the four adds one; the hole card's five waits.
            Assert.Equal(-1, table.Get<Deck>("deck").DeckCount);
            // During a hand Hit is offered, and Deal stays disabled until the hand is settled.
            Assert.True(table.Get<Button>("btnHit").Visible);
            Assert.False(table.Get<Button>("btnDeal").Enabled);
        }
    }

    [Fact]
    public void HitAddsACardAndABustLosesTheBet()
    {
        using (Table table = new Table())
        {
            table.Choose("Atlantic City");
            // Player ten and two face the dealer's ten hidden and seven up. The hits bring a three
            // for 15, then a nine for 24.
            table.Deal(10, 10, 2, 7, 3, 9);

            table.Click("btnHit");
            Assert.Equal(3, table.Form.playersHand.CardCount);
            Assert.NotNull(table.Get<PictureBox>("plrPicBox3").Image);
            Assert.True(table.Get<Button>("btnStay").Visible);

            table.Click("btnHit");
            Assert.Contains("Busted! You lose. ", table.Messages);
            // The 10 bet is lost, 100 − 10 = 90, and the label follows the field.
            Assert.Equal(90, table.Money);
            Assert.Equal("$90", table.Get<Label>("lblMoney").Text);
            Assert.True(table.Get<Button>("btnDeal").Enabled);
            // After the round the bet box is refilled with the stake and focused for the next bet.
            Assert.Equal("10", table.Get<TextBox>("txtBet").Text);
            Assert.True(table.Get<TextBox>("txtBet").Focused);
        }
    }

    [Fact]
    public void StayLetsTheDealerPlayAndSettlesAWinALossAndAPush()
    {
        using (Table table = new Table())
        {
            table.Choose("Atlantic City");

            // Player 19 beats the dealer's ten and eight, which make 18 and stand, so the 10 bet
            // is won.
            table.Deal(10, 10, 9, 8);
            table.Click("btnStay");
            Assert.Equal(110, table.Money);
            Assert.Equal("18", table.Get<Label>("txtDealersBlackjackValue").Text);

            // 17 against 19 loses, bringing money back to 100.
            table.Deal(10, 10, 7, 9);
            table.Click("btnStay");
            Assert.Equal(100, table.Money);

            // 18 against 18 is a push, and money stays.
            table.Deal(10, 10, 8, 8);
            table.Click("btnStay");
            Assert.Equal(100, table.Money);
            Assert.Contains("Tie. Push.", table.Messages);

            // The dealer draws to 16 + 10 and busts.
            table.Deal(10, 10, 8, 6, 10);
            table.Click("btnStay");
            // Three cards: the hole ten, the up six and the drawn ten.
            Assert.Equal(3, table.Form.dealerHand.CardCount);
            Assert.Equal(110, table.Money);
            // Settling turns the hole card face up.
            Assert.NotNull(table.Get<PictureBox>("dlrPicBox1").Image);
            Assert.True(table.Get<Button>("btnDeal").Enabled);

            // Past the player's 15 at 16, the dealer still draws, and busts.
            table.Deal(10, 10, 5, 3, 3, 10);
            table.Click("btnStay");
            Assert.Equal(120, table.Money);

            // Where the dealer hits soft 17, ace, five, ten and ace is a hard 17 that stands.
            table.Choose("Riverboat - No Surrender");
            // Player ten and seven make 17. The dealer's ace hidden and five up make a soft 16;
            // drawing a ten gives a hard 16 and drawing the ace gives a hard 17, which leaves the
            // last ten in the shoe.
            table.Deal(10, 1, 7, 5, 10, 1, 10);
            table.Click("btnStay");
            Assert.Equal(4, table.Form.dealerHand.CardCount);
            // 17 against 17 is a push, so the 120 holds.
            Assert.Equal(120, table.Money);
        }
    }

    [Fact]
    public void AnEmptyBetBoxPlaysTheHandAtTheBetAsItStands()
    {
        using (Table table = new Table())
        {
            table.Choose("Vegas Strip - Surrender Allowed");
            // An empty bet box still plays the round at the 10 already held, and the box is filled
            // back with it.
            table.Get<TextBox>("txtBet").Text = "";
            table.Deal(10, 10, 9, 8);
            table.Click("btnStay");
            Assert.Equal(110, table.Money);
            Assert.Equal("10", table.Get<TextBox>("txtBet").Text);
        }
    }

    [Fact]
    public void DoubleDownDoublesTheBetForOneCardWhereTheLocationAllowsIt()
    {
        using (Table table = new Table())
        {
            table.Choose("Atlantic City");
            // Player six and five make 11 against the dealer's ten hidden and seven up. The double
            // draws the ten for 21, and the doubled 20 wins: 100 + 20 = 120.
            table.Deal(6, 10, 5, 7, 10);
            table.Click("btnDblDown");
            Assert.Equal(3, table.Form.playersHand.CardCount);
            Assert.Equal(120, table.Money);

            table.Choose("Reno/Tahoe - Single Deck");
            table.Deal(10, 10, 5, 7);
            // Fifteen is outside the single deck's 9 or 10, so the double is refused with a
            // message and no card is drawn.
            table.Click("btnDblDown");
            Assert.Equal("You can only Double Down with 9 or 10 total at Reno/Tahoe - Single Deck.", table.Messages.Last());
            Assert.Equal(2, table.Form.playersHand.CardCount);
            // Stay settles the refused hand, since Deal is disabled while a hand is open.
            table.Click("btnStay");

            table.Choose("Europe");
            table.Deal(10, 10, 5, 7);
            // Europe allows 9 to 11, so 15 is refused here as well.
            table.Click("btnDblDown");
            Assert.Equal("You can only Double Down with 9, 10 or 11 total at Europe.", table.Messages.Last());
            Assert.Equal(2, table.Form.playersHand.CardCount);
        }
    }

    [Fact]
    public void SplitMakesTwoHandsPlayedInTurnAndEachIsSettled()
    {
        using (Table table = new Table())
        {
            table.Choose("Atlantic City");
            // Player eights face the dealer's ten hidden and seven up, making 17; the draws are a
            // ten, then a ten.
            table.Deal(8, 10, 8, 7, 10, 10);
            Assert.True(table.Get<Button>("btnSplit").Visible);

            table.Click("btnSplit");
            Assert.True(table.Get<GroupBox>("grpHandTwo").Visible);
            // Hand two holds its lone eight until hand one is done, while hand one already has its
            // second card: 8 + 10 = 18.
            Assert.Equal(1, table.Form.playersHandTwo.CardCount);
            Assert.Equal(18, table.Form.playersHand.BlackjackValue);
            // The bet box shows both stakes, 10 + 10.
            Assert.Equal("20", table.Get<TextBox>("txtBet").Text);

            table.Click("btnStay");
            // Staying on hand one deals hand two its ten.
            Assert.Equal(18, table.Form.playersHandTwo.BlackjackValue);
            table.Click("btnStay");

            Assert.Contains(table.Messages, m => m.StartsWith("Player Hand One wins with 18."));
            Assert.Contains(table.Messages, m => m.StartsWith("Player Hand Two wins with 18."));
            // Both 18s beat the dealer's 17 and win 10 each.
            Assert.Equal(120, table.Money);
            // The hole card's ten is counted once, with the two tens drawn.
            Assert.Equal(-3, table.Get<Deck>("deck").DeckCount);
            Assert.True(table.Get<Button>("btnDeal").Enabled);

            // With less than twice the bet left, each hand stakes half of the money. Hand two
            // busts, hand one wins, and no hint is left for the busted hand.
            table.Set("money", 15.0);
            // Player eights face the dealer's ten hidden and seven up. Hand one draws a ten for
            // 18, hand two draws a five for 13, and the hit brings a ten for 23.
            table.Deal(8, 10, 8, 7, 10, 5, 10);
            table.Click("btnSplit");
            // Half of 15 goes on each hand, 7.5 + 7.5, which shows as 15.
            Assert.Equal("15", table.Get<TextBox>("txtBet").Text);
            table.Click("btnStay");
            table.Click("btnHit");
            Assert.Contains("Hand Two busted!", table.Messages);
            // Hand one wins 7.5 and hand two loses 7.5, so money stays at 15.
            Assert.Equal(15, table.Money);
            Assert.Equal("", table.Get<TextBox>("txtHintText").Text.Trim());
            // The split stakes fit the money, so the bet box raises no over-bet message.
            Assert.DoesNotContain("You cannot bet more than you have!", table.Messages);

            // A double down after a split stakes no more than the money beside hand two's stake.
            table.Set("money", 25.0);
            // Player fives face the dealer's ten hidden and seven up. Hand one draws a six for 11
            // and doubles with the eight for 19, and hand two draws a nine for 14.
            table.Deal(5, 10, 5, 7, 6, 8, 9);
            table.Click("btnSplit");
            table.Click("btnDblDown");
            // With hand two's 10 staked, hand one's double is held to 25 − 10 = 15, so the box
            // shows 15 + 10.
            Assert.Equal("25", table.Get<TextBox>("txtBet").Text);
            table.Click("btnStay");
            // Against 17, hand one's 19 wins 15 and hand two's 14 loses 10: 25 + 15 − 10 = 30.
            Assert.Equal(30, table.Money);

            // Where the dealer hits soft 17, ace, five, ten and ace is a hard 17 that stands.
            table.Choose("Riverboat - No Surrender");
            // Each eight draws a nine for 17. The dealer's ace and five draw a ten and then the
            // ace, standing on a hard 17 with four cards, so both hands push.
            table.Deal(8, 1, 8, 5, 9, 9, 10, 1, 10);
            table.Click("btnSplit");
            table.Click("btnStay");
            table.Click("btnStay");
            Assert.Equal(4, table.Form.dealerHand.CardCount);
            Assert.Contains("Hand Two is a tie.", table.Messages);
            Assert.Equal(30, table.Money);
        }
    }

    [Fact]
    public void SurrenderLosesHalfTheBetAndIsOfferedOnlyWhereAllowed()
    {
        using (Table table = new Table())
        {
            table.Choose("Vegas Strip - Surrender Allowed");
            // Player ten and six make 16 against the dealer's ten up.
            table.Deal(10, 10, 6, 10);
            Assert.True(table.Get<Button>("btnSurrender").Visible);
            table.Click("btnSurrender");
            // Surrender gives back half of the 10 bet: 100 − 5.
            Assert.Equal(95, table.Money);
            Assert.True(table.Get<Button>("btnDeal").Enabled);

            // Surrendering hand two of a split takes no card; the dealer plays against hand one.
            table.Deal(8, 10, 8, 7, 10, 5, 10, 10);
            table.Click("btnSplit");
            table.Click("btnStay");
            table.Click("btnSurrender");
            // Two cards: the eight and the five drawn when hand one stayed.
            Assert.Equal(2, table.Form.playersHandTwo.CardCount);
            // Hand one wins 10 and hand two's surrender costs 5: 95 + 10 − 5 = 100.
            Assert.Equal(100, table.Money);

            table.Choose("Vegas Strip - No Surrender");
            table.Deal(10, 10, 6, 10);
            Assert.False(table.Get<Button>("btnSurrender").Visible);
        }
    }

    [Fact]
    public void TheShoeIsReshuffledAtTheDealBelowAQuarterWithTheCountReset()
    {
        using (Table table = new Table())
        {
            table.Choose("Reno/Tahoe - Single Deck");
            Deck deck = table.Get<Deck>("deck");
            // Deals straight from the single deck down to 14 of 52 cards, one above a quarter, so
            // the next Deal goes on without a reshuffle.
            while (deck.cardsLeft() > 14)
            {
                deck.dealCard();
            }
            table.Click("btnDeal");
            // Stay settles the hand so that another Deal can start; the round takes at least four
            // more cards.
            table.Click("btnStay");
            Assert.DoesNotContain("Deck is being reshuffled.", table.Messages);

            // Fewer than a quarter are left now, so this Deal reshuffles first and then deals from
            // the full deck.
            table.Click("btnDeal");
            Assert.Contains("Deck is being reshuffled.", table.Messages);
            // 48 left and 4 used show the deal came from a fresh 52.
            Assert.Equal(48, deck.cardsLeft());
            Assert.Equal(4, deck.CardsUsed);
            // Only the player's two cards and the dealer's up card are in the count.
            List<Card> seen = new List<Card> { table.Form.playersHand.getCard(0), table.Form.playersHand.getCard(1), table.Form.dealerHand.getCard(1) };
            // Tens and faces take one, and three to six add one. The hole card at index 0 of the
            // dealer's hand is left out.
            Assert.Equal(seen.Sum(c => c.Value >= 10 ? -1 : c.Value >= 3 && c.Value <= 6 ? 1 : 0), deck.DeckCount);
        }
    }

    [Fact]
    public void TheDeckKeepsTheRunningCountAndAShuffleBringsEveryCardBack()
    {
        // The counts below rely on a new Deck dealing in order, with the ace of spades first.
        Deck deck = new Deck(1);
        for (int i = 0; i < 6; i++)
        {
            deck.dealCard();
        }
        // Ace to six of spades: the three to six add one each.
        Assert.Equal(4, deck.DeckCount);
        for (int i = 6; i < 13; i++)
        {
            deck.dealCard();
        }
        // Seven to nine leave it, ten to king take one each.
        Assert.Equal(0, deck.DeckCount);
        // 13 used and 39 left make up the 52 cards.
        Assert.Equal(13, deck.CardsUsed);
        Assert.Equal(39, deck.cardsLeft());

        deck.shuffle();
        Assert.Equal(52, deck.cardsLeft());
        // After the shuffle all 52 come back, and dealing them all gives 52 distinct names.
        Assert.Equal(52, Enumerable.Range(0, 52).Select(i => deck.dealCard().ToString()).Distinct().Count());
    }

    [Fact]
    public void AHandCountsFacesAsTenAndAnAceAsElevenWhileItStaysAt21()
    {
        // An ace and a king: 11 + 10 = 21.
        Assert.Equal(21, Hand(1, 13).BlackjackValue);
        // Two aces: the second counts one, so 11 + 1 = 12.
        Assert.Equal(12, Hand(1, 1).BlackjackValue);
        // Ace, ace and nine: 11 + 1 + 9 = 21.
        Assert.Equal(21, Hand(1, 1, 9).BlackjackValue);
        // Ace, six and queen: at 11 the ace would reach 27, so it counts one, and 1 + 6 + 10 = 17.
        Assert.Equal(17, Hand(1, 6, 12).BlackjackValue);
        // Jack, queen and two make 22; a bust value is returned as it is.
        Assert.Equal(22, Hand(11, 12, 2).BlackjackValue);

        BlackjackHand hand = Hand(12, 5);
        // Suit 0 is spades, and the card's name says Queen.
        Assert.Equal("Queen of Spades", hand.getCard(0).ToString());
        // Past the last card, getCard gives null.
        Assert.Null(hand.getCard(2));
        hand.removeCard(0);
        // Removing the queen leaves only the five.
        Assert.Equal(5, hand.BlackjackValue);
    }

    /// <summary>
    /// Builds a hand of spades in the order given, valued by BlackjackHand's own rules. HintTests
    /// uses it for both the player's and the dealer's hands.
    /// </summary>
    internal static BlackjackHand Hand(params int[] values)
    {
        BlackjackHand hand = new BlackjackHand();
        foreach (int value in values)
        {
            hand.addCard(new Card(value, 0));
        }
        return hand;
    }
}
