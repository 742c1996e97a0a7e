/*
 * Matcher for three cards of one point. It extracts triples of non-2 points from a hand, accepts
 * any three equal points as a match, and ranks triples by the card at index 2 in weight order.
 */
using System.Collections.Generic;

public class ThreePatternMatch : PatternMatch
{
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;
        if (!IsMatchPattern(discardPattern))
            return null;

        // A strictly higher WeightOrder wins and a tie returns null; Three2PatternMatch covers
        // beating this type with three 2s.
        if (handCard.GetCardsByWeight()[2].WeightOrder > discardPattern.GetCardsByWeight()[2].WeightOrder)
            return new Pattern(handCard, this);
        return null;
    }

    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> patterns = new List<Pattern>();
        if (cardGroup.Size() < 3)
            return patterns;

        List<Card> cards = cardGroup.GetCardsByWeight();
        int sameCount = 1;
        // Counts adjacent equal non-2 points. When a run of three or more ends, only the three
        // cards just before i are taken, or the last three at the list end. For points 5,5,5,5,6,
        // cards 1 to 3 are added at i = 4, so four of a kind gives one triple.
        for (int i = 1; i < cards.Count; i++)
        {
            if (cards[i].Point == cards[i - 1].Point && cards[i].Point != 2)
            {
                sameCount++;
                if (i == cards.Count - 1 && sameCount >= 3)
                {
                    int[] ids = new int[] { cards[i - 2].Id, cards[i - 1].Id, cards[i].Id };
                    patterns.Add(new Pattern(new CardGroup(ids), this));
                }
            }
            else
            {
                if (sameCount >= 3)
                {
                    int[] ids = new int[] { cards[i - 3].Id, cards[i - 2].Id, cards[i - 1].Id };
                    patterns.Add(new Pattern(new CardGroup(ids), this));
                }
                sameCount = 1;
            }
        }
        return patterns;
    }

    public override PatternType GetPatternType()
    {
        return PatternType.Three;
    }

    public override Card GetValueCard(CardGroup cardGroup)
    {
        List<Card> cards = cardGroup.GetCardsByWeight();
        return cards[cards.Count - 1];
    }

    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        return false;
    }

    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 3)
            return false;

        List<Card> cards = cardGroup.GetCards();
        // Unlike GetPatterns, this check does not exclude point 2, so three 2s also pass.
        for (int i = 0; i < cards.Count - 1; i++)
        {
            if (cards[i].Point != cards[i + 1].Point)
                return false;
        }
        return true;
    }

    public override int GetCalculatePatternValue()
    {
        return 0;
    }
}
