/*
 * Matcher for single cards other than 2. It offers one pattern per distinct point in a hand, and a
 * single beats another single only with a strictly higher WeightOrder.
 */
using System.Collections.Generic;

public class SinglePatternMatch : PatternMatch
{
    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> patterns = new List<Pattern>();
        if (cardGroup.Size() < 1)
            return patterns;

        List<Card> cards = cardGroup.GetCardsByWeight();
        List<Card> distinctCards = new List<Card>();
        // Skips a card when the next card shares its point, keeping the last of each point group.
        // 2s are always dropped, and the final card is handled after the loop.
        for (int i = 0; i < cards.Count - 1; i++)
        {
            if (cards[i].Point != cards[i + 1].Point && cards[i].Point != 2)
                distinctCards.Add(cards[i]);
        }
        if (cards[cards.Count - 1].Point != 2)
            distinctCards.Add(cards[cards.Count - 1]);

        foreach (Card card in distinctCards)
        {
            int[] ids = new int[] { card.Id };
            patterns.Add(new Pattern(new CardGroup(ids), this));
        }
        return patterns;
    }

    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        return cardGroup.Size() == 1 && cardGroup.GetCards()[0].Point != 2;
    }

    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        return false;
    }

    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;
        // A discarded 2 fails this check, so no single beats it through this matcher.
        if (!IsMatchPattern(discardPattern))
            return null;

        // An equal WeightOrder returns null.
        if (handCard.GetCards()[0].WeightOrder > discardPattern.GetCards()[0].WeightOrder)
            return new Pattern(handCard, this);
        return null;
    }

    public override Card GetValueCard(CardGroup cardGroup)
    {
        return cardGroup.GetCards()[0];
    }

    public override PatternType GetPatternType()
    {
        return PatternType.Single;
    }

    public override int GetCalculatePatternValue()
    {
        return 0;
    }
}
