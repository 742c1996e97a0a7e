/*
 * Matcher for a single 2. It offers at most one such card from a hand and lets it beat any discard
 * whose matcher type is Single, without comparing ranks.
 */
using System.Collections.Generic;

public class Single2PatternMatch : PatternMatch
{
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;

        // Only the discard's matcher type counts here. Another single 2, or a discard of any other
        // type, returns null.
        if (IsContainDefeatMatch(discardPattern.Match))
            return new Pattern(handCard, this);
        return null;
    }

    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> patterns = new List<Pattern>();
        if (cardGroup.Size() < 1)
            return patterns;

        List<Card> cards = cardGroup.GetCardsByWeight();
        // Scans down from the end of the weight-ordered list and stops at the first 2, so at most
        // one pattern is produced even with several 2s.
        for (int i = cards.Count - 1; i >= 0; i--)
        {
            if (cards[i].Point == 2)
            {
                int[] ids = new int[] { cards[i].Id };
                patterns.Add(new Pattern(new CardGroup(ids), this));
                break;
            }
        }
        return patterns;
    }

    public override PatternType GetPatternType()
    {
        return PatternType.Single2;
    }

    public override Card GetValueCard(CardGroup cardGroup)
    {
        return cardGroup.GetCards()[0];
    }

    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        return match.GetPatternType() == PatternType.Single;
    }

    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 1)
            return false;
        return cardGroup.GetCards()[0].Point == 2;
    }

    public override int GetCalculatePatternValue()
    {
        return 0;
    }
}
