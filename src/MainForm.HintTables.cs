/*
 * Builds the basic-strategy hint tables for every casino choice. FillHintTables writes each table
 * as rows of space-separated move codes, one code per dealer column. It makes variants by cloning
 * a base array and replacing single rows, then passes each array to FillTable with the matching
 * row names. FillTable turns every code into a HintCell whose text joins the move name, the hand
 * name and the dealer card name. The filled tables are MainForm fields, and the location choice
 * later picks three of them.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Expert_Blackjack_Tutor
{
    public partial class MainForm : Form
    {
        // The columns of every table: the dealer's up card 2 to 9, ten, ace.
        private static readonly string[] dealerCardNames = { "TWO", "THREE", "FOUR", "FIVE", "SIX", "SEVEN", "EIGHT", "NINE", "TEN", "an ACE" };

        /// <summary>
        /// Maps each move code used in the rows to the word in the hint text; a code missing here
        /// makes FillTable throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> moveNames = new Dictionary<string, string>
        {
            { "H", "HIT" }, { "S", "STAND" }, { "DD", "DOUBLE DOWN" }, { "SPL", "SPLIT" }, { "SUR", "SURRENDER" }
        };

        // Basic strategy for each location's rules, one string a row and one code a cell.
        private void FillHintTables()
        {
            // Hard totals at most locations: 7 or less, 8 to 16, 17 or more.
            string[] hardNames = { "a hard SEVEN or LESS", "a hard EIGHT", "a hard NINE", "a hard TEN", "a hard ELEVEN", "a hard TWELVE",
                "a hard THIRTEEN", "a hard FOURTEEN", "a hard FIFTEEN", "a hard SIXTEEN", "a hard SEVENTEEN or MORE" };
            // Vegas Downtown and Reno/Tahoe Single Deck tell an eight of 6-2 from every other eight.
            string[] hardNamesEightsApart = { "a hard SEVEN or LESS", "a SIX and a TWO", "a hard EIGHT", "a hard NINE", "a hard TEN",
                "a hard ELEVEN", "a hard TWELVE", "a hard THIRTEEN", "a hard FOURTEEN", "a hard FIFTEEN", "a hard SIXTEEN", "a hard SEVENTEEN or MORE" };
            // Soft rows run from ace-two at index 0 to ace-nine at index 7, so a soft table has
            // exactly eight rows.
            string[] softNames = { "an ACE and a TWO", "an ACE and a THREE", "an ACE and a FOUR", "an ACE and a FIVE",
                "an ACE and a SIX", "an ACE and a SEVEN", "an ACE and an EIGHT", "an ACE and a NINE" };
            // Pair rows put tens at index 8 and aces last at index 9, the same order as the dealer
            // columns.
            string[] pairNames = { "a pair of TWOS", "a pair of THREES", "a pair of FOURS", "a pair of FIVES", "a pair of SIXES",
                "a pair of SEVENS", "a pair of EIGHTS", "a pair of NINES", "a pair of TENS", "a pair of ACES" };

            // Several decks, dealer stands on soft 17.
            string[] hardStandsSoft17 = {
                "H H H H H H H H H H",
                "H H H H H H H H H H",
                "H DD DD DD DD H H H H H",
                "DD DD DD DD DD DD DD DD H H",
                "DD DD DD DD DD DD DD DD DD H",
                "H H S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S S S S S S" };
            // Clone copies the array, so replacing a row in the copy leaves the base table
            // unchanged. Rows 8 and 9 are hard fifteen and sixteen, and column 8 is a dealer ten,
            // so 'SUR' there means surrender fifteen against a ten.
            string[] hardStandsSoft17Surrender = (string[])hardStandsSoft17.Clone();
            hardStandsSoft17Surrender[8] = "S S S S S H H H SUR H";
            hardStandsSoft17Surrender[9] = "S S S S S H H SUR SUR SUR";
            // Dealer hits soft 17: eleven doubles against an ace too.
            string[] hardHitsSoft17 = (string[])hardStandsSoft17.Clone();
            // Row 4 is hard eleven, and the last column is the dealer's ace.
            hardHitsSoft17[4] = "DD DD DD DD DD DD DD DD DD DD";
            // This is cloned after row 4 changed, so it keeps eleven doubling against an ace. Row
            // 10 (seventeen or more) surrenders against an ace.
            string[] hardHitsSoft17Surrender = (string[])hardHitsSoft17.Clone();
            hardHitsSoft17Surrender[8] = "S S S S S H H H SUR SUR";
            hardHitsSoft17Surrender[9] = "S S S S S H H SUR SUR SUR";
            hardHitsSoft17Surrender[10] = "S S S S S S S S S SUR";
            // Reno/Tahoe doubles a total of 9 or 10 only, so eleven hits.
            string[] hardRenoTahoe = (string[])hardHitsSoft17.Clone();
            // Copies the dealer-hits-soft-17 table and replaces row 4, so eleven hits against
            // every up card.
            hardRenoTahoe[4] = "H H H H H H H H H H";
            // Europe deals no hole card: ten and eleven hit against a ten or an ace.
            string[] hardEurope = (string[])hardStandsSoft17.Clone();
            // In this row, eleven doubles against two through nine and hits against a ten or an
            // ace.
            hardEurope[4] = "DD DD DD DD DD DD DD DD H H";
            // There are twelve rows to match hardNamesEightsApart: row 1 is the six-two, row 2
            // every other eight, so eleven moves down to row 5.
            string[] hardVegasDowntown = {
                "H H H H H H H H H H",
                "H H H H H H H H H H",
                "H H H H H H H H H H",
                "DD DD DD DD DD H H H H H",
                "DD DD DD DD DD DD DD DD H H",
                "DD DD DD DD DD DD DD DD DD DD",
                "H H S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S H H H H H",
                "S S S S S S S S S S" };
            string[] hardRenoTahoeSingleDeck = (string[])hardVegasDowntown.Clone();
            // Row 5 is hard eleven in the twelve-row layout, so the single-deck copy hits eleven
            // against every up card.
            hardRenoTahoeSingleDeck[5] = "H H H H H H H H H H";

            // Index 5 is ace-seven: it stands against two, seven and eight, doubles against three
            // to six, and hits against nine, ten and an ace.
            string[] softStandsSoft17 = {
                "H H H DD DD H H H H H",
                "H H H DD DD H H H H H",
                "H H DD DD DD H H H H H",
                "H H DD DD DD H H H H H",
                "H DD DD DD DD H H H H H",
                "S DD DD DD DD S S H H H",
                "S S S S S S S S S S",
                "S S S S S S S S S S" };
            string[] softHitsSoft17 = (string[])softStandsSoft17.Clone();
            // Ace-seven (row 5) now also doubles against a two, and the next line makes ace-eight
            // (row 6) double against a six.
            softHitsSoft17[5] = "DD DD DD DD DD S S H H H";
            softHitsSoft17[6] = "S S S S DD S S S S S";
            // Where only totals of 9 to 11 may be doubled, no soft hand doubles.
            string[] softNoDouble = {
                "H H H H H H H H H H",
                "H H H H H H H H H H",
                "H H H H H H H H H H",
                "H H H H H H H H H H",
                "H H H H H H H H H H",
                "S S S S S S S H H H",
                "S S S S S S S S S S",
                "S S S S S S S S S S" };

            // With doubling after a split, fives (row 3) double like a hard ten, tens (row 8)
            // always stand, and eights and aces always split.
            string[] pairsDoubleAfterSplit = {
                "SPL SPL SPL SPL SPL SPL H H H H",
                "SPL SPL SPL SPL SPL SPL H H H H",
                "H H H SPL SPL H H H H H",
                "DD DD DD DD DD DD DD DD H H",
                "SPL SPL SPL SPL SPL H H H H H",
                "SPL SPL SPL SPL SPL SPL H H H H",
                "SPL SPL SPL SPL SPL SPL SPL SPL SPL SPL",
                "SPL SPL SPL SPL SPL S SPL SPL S S",
                "S S S S S S S S S S",
                "SPL SPL SPL SPL SPL SPL SPL SPL SPL SPL" };
            // Without doubling after a split, twos, threes and sixes split against fewer up cards.
            // Fours (row 2) always hit.
            string[] pairsNoDoubleAfterSplit = (string[])pairsDoubleAfterSplit.Clone();
            pairsNoDoubleAfterSplit[0] = "H H SPL SPL SPL SPL H H H H";
            pairsNoDoubleAfterSplit[1] = "H H SPL SPL SPL SPL H H H H";
            pairsNoDoubleAfterSplit[2] = "H H H H H H H H H H";
            pairsNoDoubleAfterSplit[4] = "H SPL SPL SPL SPL H H H H H";
            // This is copied after those edits, so Europe keeps them. It also hits eights against
            // a ten or an ace, and aces against an ace.
            string[] pairsEurope = (string[])pairsNoDoubleAfterSplit.Clone();
            pairsEurope[6] = "SPL SPL SPL SPL SPL SPL SPL SPL H H";
            pairsEurope[9] = "SPL SPL SPL SPL SPL SPL SPL SPL SPL H";

            // Each casino gets a hard, a soft and a pair table. The two Vegas Strip choices differ
            // only in their hard rows. Tables that share one rows array still get their own
            // HintCell objects, because FillTable builds new cells on every call.
            FillTable(VegasStripSurrender, hardNames, hardStandsSoft17Surrender);
            FillTable(VegasStripSoftTotalSurrender, softNames, softStandsSoft17);
            FillTable(VegasStripSplittingPairsSurrender, pairNames, pairsDoubleAfterSplit);
            FillTable(VegasStripNoSurrender, hardNames, hardStandsSoft17);
            FillTable(VegasStripSoftTotalNoSurrender, softNames, softStandsSoft17);
            FillTable(VegasStripSplittingPairsNoSurrender, pairNames, pairsDoubleAfterSplit);
            FillTable(AtlanticCity, hardNames, hardStandsSoft17);
            FillTable(AtlanticCitySoftTotal, softNames, softStandsSoft17);
            FillTable(AtlanticCitySplittingPairs, pairNames, pairsDoubleAfterSplit);

            // Both Vegas Downtown choices share hard and soft rows and differ only in the pair
            // rows.
            FillTable(VegasDowntownNoDoubleDown, hardNamesEightsApart, hardVegasDowntown);
            FillTable(VegasDowntownSoftTotalNoDoubleDown, softNames, softHitsSoft17);
            FillTable(VegasDowntownSplittingPairsNoDoubleDown, pairNames, pairsNoDoubleAfterSplit);
            FillTable(VegasDowntownDoubleDown, hardNamesEightsApart, hardVegasDowntown);
            FillTable(VegasDowntownSoftTotalDoubleDown, softNames, softHitsSoft17);
            FillTable(VegasDowntownSplittingPairsDoubleDown, pairNames, pairsDoubleAfterSplit);
            // Single deck uses the twelve-row hard layout and multiple deck the eleven-row one.
            // Both use soft rows that never double.
            FillTable(RenoTahoeSingleDeck, hardNamesEightsApart, hardRenoTahoeSingleDeck);
            FillTable(RenoTahoeSingleDeckSoftTotal, softNames, softNoDouble);
            FillTable(RenoTahoeSingleDeckSplittingPairs, pairNames, pairsNoDoubleAfterSplit);
            FillTable(RenoTahoeMultipleDeck, hardNames, hardRenoTahoe);
            FillTable(RenoTahoeMultipleDeckSoftTotal, softNames, softNoDouble);
            FillTable(RenoTahoeMultipleDeckSplittingPairs, pairNames, pairsNoDoubleAfterSplit);

            // Riverboat and Indian Reservation use identical rows: the dealer-hits-soft-17 tables,
            // with surrender rows only for the surrender choices.
            FillTable(RiverboatSurrender, hardNames, hardHitsSoft17Surrender);
            FillTable(RiverboatSoftTotalSurrender, softNames, softHitsSoft17);
            FillTable(RiverboatSplittingPairsSurrender, pairNames, pairsDoubleAfterSplit);
            FillTable(RiverboatNoSurrender, hardNames, hardHitsSoft17);
            FillTable(RiverboatSoftTotalNoSurrender, softNames, softHitsSoft17);
            FillTable(RiverboatSplittingPairsNoSurrender, pairNames, pairsDoubleAfterSplit);
            FillTable(IndianResSurrender, hardNames, hardHitsSoft17Surrender);
            FillTable(IndianResSoftTotalSurrender, softNames, softHitsSoft17);
            FillTable(IndianResSplittingPairsSurrender, pairNames, pairsDoubleAfterSplit);
            FillTable(IndianResNoSurrender, hardNames, hardHitsSoft17);
            FillTable(IndianResSoftTotalNoSurrender, softNames, softHitsSoft17);
            FillTable(IndianResSplittingPairsNoSurrender, pairNames, pairsDoubleAfterSplit);

            FillTable(Europe, hardNames, hardEurope);
            FillTable(EuropeSoftTotal, softNames, softNoDouble);
            FillTable(EuropeSplittingPairs, pairNames, pairsEurope);
        }

        // Each code becomes a HintCell whose text spells out the move, e.g.
        // "STAND with a hard SIXTEEN vs. TEN."
        private static void FillTable(HintCell[,] table, string[] handNames, string[] rows)
        {
            // The strings set the size, so the target table needs at least as many rows as the
            // array and ten columns, and handNames needs one name per row.
            for (int row = 0; row < rows.Length; row++)
            {
                // Codes are split on single spaces; two spaces in a row would give an empty code
                // that moveNames lacks.
                string[] codes = rows[row].Split(' ');
                for (int column = 0; column < codes.Length; column++)
                {
                    // Worked: row 9 of hardStandsSoft17, column 8, is 'H', which gives 'HIT with a
                    // hard SIXTEEN vs. TEN.'
                    string text = moveNames[codes[column]] + " with " + handNames[row] + " vs. " + dealerCardNames[column] + ".";
                    // Every cell gets the same video name, clock.avi.
                    table[row, column] = new HintCell(codes[column], text, "clock.avi");
                }
            }
        }
    }
}
