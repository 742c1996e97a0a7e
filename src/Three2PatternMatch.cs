/*
 * Matcher for three 2s. It finds one such triple in a hand, accepts a group only if it is exactly
 * three 2s, and lets it beat any discard whose matcher type is Three, without comparing ranks.
 */
using System.Collections.Generic;

public class Three2PatternMatch : PatternMatch
{
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;

        // Any other discard, including another group of three 2s, returns null.
        if (IsContainDefeatMatch(discardPattern.Match))
            return new Pattern(handCard, this);
        return null;
    }

    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> patterns = new List<Pattern>();
        if (cardGroup.Size() < 3)
            return patterns;

        List<Card> cards = cardGroup.GetCardsByWeight();
        // Walks down from the end of the weight-ordered list, takes the first window of three
        // adjacent 2s and stops. A hand with four 2s still yields a single pattern.
        for (int i = cards.Count - 1; i >= 2; i--)
        {
            if (cards[i].Point == 2 && cards[i - 1].Point == 2 && cards[i - 2].Point == 2)
            {
                int[] ids = new int[] { cards[i - 2].Id, cards[i - 1].Id, cards[i].Id };
                patterns.Add(new Pattern(new CardGroup(ids), this));
                break;
            }
        }
        return patterns;
    }

    public override PatternType GetPatternType()
    {
        return PatternType.Three2;
    }

    public override Card GetValueCard(CardGroup cardGroup)
    {
        List<Card> cards = cardGroup.GetCardsByWeight();
        return cards[cards.Count - 1];
    }

    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        return match.GetPatternType() == PatternType.Three;
    }

    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 3)
            return false;

        List<Card> cards = cardGroup.GetCards();
        return cards[0].Point == cards[1].Point && cards[1].Point == cards[2].Point && cards[0].Point == 2;
    }

    public override int GetCalculatePatternValue()
    {
        return 0;
    }
}
