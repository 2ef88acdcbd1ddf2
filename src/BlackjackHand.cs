using System;
using System.Collections.Generic;
using System.Linq;

namespace Expert_Blackjack_Tutor
{
    /// <summary>
    /// The cards of one hand, in the order they were dealt.
    /// </summary>
    public class BlackjackHand
    {
        private readonly List<Card> cards = new List<Card>();

        public void addCard(Card card)
        {
            cards.Add(card);
        }

        public void removeCard(int position)
        {
            cards.RemoveAt(position);
        }

        // Past the last card this gives null, so the callers can always list eight slots.
        public Card getCard(int position)
        {
            if (position < cards.Count)
            {
                return cards[position];
            }
            return null;
        }

        public int CardCount
        {
            get { return cards.Count; }
        }

        // Faces count 10 and an ace 1; one ace counts 11 where the hand stays at 21 or under.
        public int BlackjackValue
        {
            get
            {
                int value = 0;
                bool ace = false;
                foreach (Card card in cards)
                {
                    value += card.Value >= 10 ? 10 : card.Value;
                    if (card.Value == 1)
                    {
                        ace = true;
                    }
                }
                if (ace && value + 10 <= 21)
                {
                    value += 10;
                }
                return value;
            }
        }

        // An ace counts 11 in BlackjackValue.
        public bool Soft
        {
            get { return BlackjackValue != cards.Sum(card => Math.Min(card.Value, 10)); }
        }
    }
}
