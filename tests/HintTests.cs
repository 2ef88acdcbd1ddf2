/*
 * Checks the strategy hints MainForm gives, both in its hint and bet boxes after real deals and as
 * the strings getHint returns in the form code:text:video. Hint drives getHint directly. It builds
 * hands with PlayTests.Hand, plants the hand value and the deck's running count in the form's
 * fields, and passes the location held in strLocation, so each call depends on Choose having run
 * first. Flags such as bSplit, bPlayersHand_1_Done and bQuarterDeck are set by reflection to reach
 * the rows and bets that follow a split or a partly dealt deck.
 */
using System.Linq;
using System.Windows.Forms;
using Expert_Blackjack_Tutor;
using Xunit;

public class HintTests
{
    /// <summary>
    /// The twelve locations that the sweep over every strategy cell chooses in turn.
    /// </summary>
    private static readonly string[] locations =
    {
        "Vegas Strip - Surrender Allowed", "Vegas Strip - No Surrender", "Vegas Downtown - No Double On Split",
        "Vegas Downtown - Double On Split", "Reno/Tahoe - Single Deck", "Reno/Tahoe - Multiple Deck", "Atlantic City",
        "Riverboat - Surrender Option", "Riverboat - No Surrender", "Indian Reservation - Surrender Option",
        "Indian Reservation - No Surrender", "Europe"
    };

    // The dealer's up cards in table column order: 2 to 9, ten, ace.
    private static readonly int[] upCards = { 2, 3, 4, 5, 6, 7, 8, 9, 10, 1 };

    // Asks getHint for the hand as the program does after a deal: the field playersBlackJackValue
    // holds the hand's value, and the dealer's up card is its second card.
    private static string Hint(Table table, int count, int upCard, params int[] player)
    {
        BlackjackHand hand = PlayTests.Hand(player);
        // Set before the call so the value the form reads matches the hand passed in, not the last
        // hand dealt.
        table.Set("playersBlackJackValue", hand.BlackjackValue);
        // Planting the running count lets one table serve every count the checks need, such as 1
        // against 2 for twelve against a two.
        table.Get<Deck>("deck").DeckCount = count;
        // The dealer hand is a nine then the up card, so the up card sits in second place as it
        // does after a deal.
        return table.Form.getHint(table.Get<string>("strLocation"), hand, PlayTests.Hand(9, upCard));
    }

    [Fact]
    public void CardAndBetHintsShowTheMoveTheCountAndTheBetAfterTheDeal()
    {
        using (Table table = new Table())
        {
            // A location must be chosen first; without one, Deal only asks for a location.
            table.Choose("Atlantic City");
            table.Get<CheckBox>("cbCardHints").Checked = true;
            table.Get<CheckBox>("cbBetHints").Checked = true;
            // Player ten and six make a hard 16, against the dealer's nine hidden and ten up.
            table.Deal(10, 9, 6, 10);

            Assert.True(table.Get<Panel>("pnlHints").Visible);
            Assert.Equal("H", table.Get<TextBox>("txtHint").Text);
            Assert.Equal("HIT with a hard SIXTEEN vs. TEN.", table.Get<TextBox>("txtHintText").Text);
            Assert.True(table.Get<Panel>("pnlBets").Visible);
            // The player's ten takes one, the six adds one and the dealer's up ten takes one,
            // giving −1. The hidden nine is not counted yet.
            Assert.Equal("-1", table.Get<TextBox>("txtTrueCount").Text);
            Assert.Equal("Bet 1 time unit bet", table.Get<TextBox>("txtUnitBet").Text);

            // Split tens, and hand one makes 21 at once: the hint is hand two's.
            table.Click("btnStay");
            // Player tens face the dealer's nine hidden and seven up. After the split, hand one
            // draws the ace for 21 and hand two draws the five for 15.
            table.Deal(10, 9, 10, 7, 1, 5);
            table.Click("btnSplit");
            Assert.Equal("HIT with a hard FIFTEEN vs. SEVEN.", table.Get<TextBox>("txtHintText").Text);

            // Unchecking card hints hides the panel at once, with no new deal.
            table.Get<CheckBox>("cbCardHints").Checked = false;
            Assert.False(table.Get<Panel>("pnlHints").Visible);
        }
    }

    [Fact]
    public void HintsAtALocationThatTakesEveryEightAlike()
    {
        using (Table table = new Table())
        {
            table.Choose("Vegas Strip - Surrender Allowed");
            // Ten and six make 16 against a ten, and this location allows surrender, so the code
            // is SUR.
            Assert.Equal("SUR:SURRENDER with a hard SIXTEEN vs. TEN.:clock.avi", Hint(table, 0, 10, 10, 6));
            Assert.Equal("DD:DOUBLE DOWN with a hard ELEVEN vs. SIX.:clock.avi", Hint(table, 0, 6, 5, 6));
            // Three cards making 17 read the same row as two cards would.
            Assert.Equal("S:STAND with a hard SEVENTEEN or MORE vs. an ACE.:clock.avi", Hint(table, 0, 1, 10, 5, 2));
            Assert.Equal("H:HIT with an ACE and a SEVEN vs. NINE.:clock.avi", Hint(table, 0, 9, 1, 7));
            // getHint itself shows the split button when it meets a pair, which is why the button
            // is hidden before this call and visible after it.
            Assert.False(table.Get<Button>("btnSplit").Visible);
            Assert.Equal("SPL:SPLIT with a pair of EIGHTS vs. TEN.:clock.avi", Hint(table, 0, 10, 8, 8));
            Assert.True(table.Get<Button>("btnSplit").Visible);
            // A count above +1 turns twelve against a two into a stand.
            Assert.Equal("H", Hint(table, 1, 2, 10, 2).Split(':')[0]);
            // The double spaces around TWO are part of the expected text.
            Assert.Equal("S:STAND with TWELVE vs.  TWO    AND the count is GREATER than 1.:clock.avi", Hint(table, 2, 2, 10, 2));

            // After a split a pair is no longer split: it reads the row of its total.
            table.Set("bSplit", true);
            // With bSplit set, eight and eight count as a hard 16, and the surrender cell answers.
            Assert.Equal("SUR:SURRENDER with a hard SIXTEEN vs. TEN.:clock.avi", Hint(table, 0, 10, 8, 8));
        }
    }

    [Fact]
    public void HintsAtALocationThatTellsAnEightOfSixAndTwoFromEveryOtherEight()
    {
        using (Table table = new Table())
        {
            table.Choose("Vegas Downtown - Double On Split");
            // Six and two and three and five both make eight against a five, yet the texts differ,
            // because this location reads six and two from a row of its own.
            Assert.Equal("H:HIT with a SIX and a TWO vs. FIVE.:clock.avi", Hint(table, 0, 5, 6, 2));
            Assert.Equal("H:HIT with a hard EIGHT vs. FIVE.:clock.avi", Hint(table, 0, 5, 3, 5));
            // A two and a three against a ten, hit into a three-card eight.
            table.Deal(2, 9, 3, 10, 3);
            table.Click("btnHit");
            Assert.Equal("HIT with a hard EIGHT vs. TEN.", table.Get<TextBox>("txtHintText").Text);
            table.Click("btnStay");
            Assert.Equal("DD:DOUBLE DOWN with a hard ELEVEN vs. an ACE.:clock.avi", Hint(table, 0, 1, 7, 4));
            Assert.Equal("S:STAND with a hard SEVENTEEN or MORE vs. TEN.:clock.avi", Hint(table, 0, 10, 10, 7));
            // Six then ace is read as the soft row, even with the ace second.
            Assert.Equal("DD:DOUBLE DOWN with an ACE and a SIX vs. THREE.:clock.avi", Hint(table, 0, 3, 6, 1));
            Assert.Equal("S:STAND with a pair of NINES vs. SEVEN.:clock.avi", Hint(table, 0, 7, 9, 9));
            // The pair of nines shows the split button even though its cell says stand.
            Assert.True(table.Get<Button>("btnSplit").Visible);
            // At a count of 1, sixteen against a ten turns into a stand.
            Assert.Equal("S:STAND with SIXTEEN vs.   TEN   AND the count is +1 or greater.:clock.avi", Hint(table, 1, 10, 10, 6));

            // Hand one of split twos, a two and a three, reads the row for seven or less.
            table.Set("bSplit", true);
            Assert.Equal("H:HIT with a hard SEVEN or LESS vs. FOUR.:clock.avi", Hint(table, 0, 4, 2, 3));
            Assert.Equal("H:HIT with a hard SEVEN or LESS vs. FOUR.:clock.avi", Hint(table, 0, 4, 2, 5));
            // Hand two's pair reads the row of its total.
            table.Set("bPlayersHand_1_Done", true);
            // With hand one done, a pair of eights reads as 16; this location has no surrender, so
            // the answer is a hit.
            Assert.Equal("H:HIT with a hard SIXTEEN vs. TEN.:clock.avi", Hint(table, 0, 10, 8, 8));
        }
    }

    [Fact]
    public void TheUnitBetFollowsTheCountInAShoeAndInASingleDeckOnceAQuarterIsDealt()
    {
        using (Table table = new Table())
        {
            TextBox txtUnitBet = table.Get<TextBox>("txtUnitBet");
            table.Choose("Riverboat - No Surrender");
            // Only the bet box matters here. At the riverboat shoe a count of 4 bids 4 units and a
            // count of 9 bids 12.
            Hint(table, 4, 7, 10, 8);
            Assert.Equal("Bet 4 times unit bet", txtUnitBet.Text);
            Hint(table, 9, 7, 10, 8);
            Assert.Equal("Bet 12 times unit bet", txtUnitBet.Text);

            table.Choose("Reno/Tahoe - Single Deck");
            // The same count of 4 bids 2 units in the single deck until bQuarterDeck is set, and
            // then it bids 5.
            Hint(table, 4, 7, 10, 8);
            Assert.Equal("Bet 2 times unit bet", txtUnitBet.Text);
            table.Set("bQuarterDeck", true);
            Hint(table, 4, 7, 10, 8);
            Assert.Equal("Bet 5 times unit bet", txtUnitBet.Text);
            // The quarter flag is cleared before the half flag is set, so only one deck flag is in
            // play. At −1 the bet drops to one unit.
            table.Set("bQuarterDeck", false);
            table.Set("bHalfDeck", true);
            Hint(table, -1, 7, 10, 8);
            Assert.Equal("Bet 1 time unit bet", txtUnitBet.Text);
        }
    }

    [Fact]
    public void EveryCellOfEveryLocationGivesAHintTextAndVideo()
    {
        // Hard totals run from 7 to 17 with 8 twice, first as six and two and then as five and
        // three.
        int[][] hardEightsApart = { new[] { 5, 2 }, new[] { 6, 2 }, new[] { 5, 3 }, new[] { 5, 4 }, new[] { 6, 4 }, new[] { 7, 4 },
            new[] { 10, 2 }, new[] { 10, 3 }, new[] { 10, 4 }, new[] { 10, 5 }, new[] { 10, 6 }, new[] { 10, 7 } };
        // Drops row 1, the six and two, leaving one hand for each hard total.
        int[][] hard = hardEightsApart.Where((cards, row) => row != 1).ToArray();
        // An ace with each of two to nine, since Range(2, 8) yields 2 through 9.
        int[][] soft = Enumerable.Range(2, 8).Select(v => new[] { 1, v }).ToArray();
        // Every pair, with aces last, in the same order as upCards.
        int[][] pairs = new[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 1 }.Select(v => new[] { v, v }).ToArray();
        string[] codes = { "H", "HIT", "S", "DD", "SPL", "SUR" };

        using (Table table = new Table())
        {
            foreach (string location in locations)
            {
                table.Choose(location);
                // The Vegas Downtown locations and the Reno/Tahoe single deck are the ones given
                // the six-and-two hand as well.
                bool eightsApart = location.StartsWith("Vegas Downtown") || location == "Reno/Tahoe - Single Deck";
                foreach (int[] cards in (eightsApart ? hardEightsApart : hard).Concat(soft).Concat(pairs))
                {
                    foreach (int upCard in upCards)
                    {
                        // Each cell must split into three colon-separated parts: a known code, a
                        // non-empty text and clock.avi. That is 29 or 30 hands times 10 up cards
                        // per location.
                        string[] parts = Hint(table, 0, upCard, cards).Split(':');
                        Assert.Equal(3, parts.Length);
                        Assert.Contains(parts[0], codes);
                        Assert.NotEqual("", parts[1]);
                        Assert.Equal("clock.avi", parts[2]);
                    }
                }
            }
        }
    }
}
