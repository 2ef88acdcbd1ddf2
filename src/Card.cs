namespace Expert_Blackjack_Tutor
{
    /// <summary>
    /// One playing card: Value runs from 1 (ace) to 13 (king), the suit from 0 to 3.
    /// </summary>
    public class Card
    {
        private static readonly string[] valueNames = { "Ace", "2", "3", "4", "5", "6", "7", "8", "9", "10", "Jack", "Queen", "King" };
        private static readonly string[] suitNames = { "Spades", "Hearts", "Diamonds", "Clubs" };

        private readonly int value;
        private readonly int suit;

        public Card(int value, int suit)
        {
            this.value = value;
            this.suit = suit;
        }

        public int Value
        {
            get { return value; }
        }

        public string ValueAsString
        {
            get { return valueNames[value - 1]; }
        }

        // The first letter of the suit names the card's image, with the value: "12H.png".
        public string SuitAsString
        {
            get { return suitNames[suit]; }
        }

        public override string ToString()
        {
            return ValueAsString + " of " + SuitAsString;
        }
    }
}
