using System;

namespace Expert_Blackjack_Tutor
{
    /// <summary>
    /// The shoe: a number of 52-card decks, dealt in order after a shuffle. DeckCount keeps the
    /// running count of the cards dealt.
    /// </summary>
    public class Deck
    {
        private static readonly Random random = new Random();

        private readonly Card[] cards;
        private int cardsDealt;

        public Deck(int decks)
        {
            cards = new Card[decks * 52];
            for (int i = 0; i < cards.Length; i++)
            {
                cards[i] = new Card(i % 13 + 1, i / 13 % 4);
            }
        }

        public int DeckCount { get; set; }

        public int CardsUsed { get; set; }

        // Every card goes back into the shoe, in random order.
        public void shuffle()
        {
            for (int i = cards.Length - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                Card temp = cards[i];
                cards[i] = cards[j];
                cards[j] = temp;
            }
            cardsDealt = 0;
        }

        // Cards 3 to 6 add one to the count, tens and faces take one away, the rest leave it.
        public Card dealCard()
        {
            Card card = cards[cardsDealt];
            cardsDealt++;
            CardsUsed++;
            if (card.Value >= 3 && card.Value <= 6)
            {
                DeckCount++;
            }
            else if (card.Value >= 10)
            {
                DeckCount--;
            }
            return card;
        }

        public int cardsLeft()
        {
            return cards.Length - cardsDealt;
        }
    }
}
