/*
 * Matcher for straights of three or more cards that never include a 2. It lists every straight a
 * hand can form and checks whether a group is one. A straight beats only a straight of equal size
 * whose last weight-ordered card ranks higher.
 */
using System.Collections.Generic;

public class SequencePatternMatch : PatternMatch
{
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;
        if (!IsMatchPattern(discardPattern))
            return null;
        if (handCard.Size() != discardPattern.Size())
            return null;

        List<Card> handCards = handCard.GetCardsByWeight();
        List<Card> discardCards = discardPattern.GetCardsByWeight();
        // Compares the last card of each weight-ordered list. An equal WeightOrder does not win: a
        // last card with WeightOrder 9 beats one with 8, but not another 9.
        if (handCards[handCards.Count - 1].WeightOrder > discardCards[discardCards.Count - 1].WeightOrder)
            return new Pattern(handCard, this);
        return null;
    }

    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> patterns = new List<Pattern>();
        if (cardGroup.Size() < 3)
            return patterns;

        List<Card> cards = cardGroup.GetCardsByWeight();
        List<Card> distinctCards = new List<Card>();
        // Keeps one card per point, the last of each equal-point group in weight order, and drops
        // 2s. The final card is added after the loop because it has no next card to compare.
        for (int i = 0; i < cards.Count - 1; i++)
        {
            if (cards[i].Point != cards[i + 1].Point && cards[i].Point != 2)
                distinctCards.Add(cards[i]);
        }
        if (cards[cards.Count - 1].Point != 2)
            distinctCards.Add(cards[cards.Count - 1]);

        List<List<Card>> runs = new List<List<Card>>();
        int runLength = 1;
        for (int i = 1; i < distinctCards.Count; i++)
        {
            // A run grows while PointOrder steps by one and is stored, if at least three long,
            // when it breaks or reaches the list end. For PointOrders 3,4,5,7, the first three
            // cards are stored at i = 3.
            if (distinctCards[i].PointOrder == distinctCards[i - 1].PointOrder + 1)
            {
                runLength++;
                if (i == distinctCards.Count - 1 && runLength >= 3)
                    runs.Add(distinctCards.GetRange(i - runLength + 1, runLength));
            }
            else
            {
                if (runLength >= 3)
                    runs.Add(distinctCards.GetRange(i - runLength, runLength));
                runLength = 1;
            }
        }

        foreach (List<Card> run in runs)
        {
            // Emits every window of each length from three up to the run length, so a four-card
            // run gives three patterns: two of length three and one of length four.
            for (int length = 3; length <= run.Count; length++)
            {
                for (int end = length - 1; end < run.Count; end++)
                {
                    int[] ids = new int[length];
                    int start = end - length + 1;
                    for (int k = 0; k < length; k++)
                        ids[k] = run[start + k].Id;
                    patterns.Add(new Pattern(new CardGroup(ids), this));
                }
            }
        }
        return patterns;
    }

    public override PatternType GetPatternType()
    {
        return PatternType.Sequence;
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
        if (cardGroup.Size() < 3)
            return false;

        List<Card> cards = cardGroup.GetCardsByWeight();
        for (int i = 0; i < cards.Count - 1; i++)
        {
            // Uses Point rather than PointOrder: 3,4,5 passes, while 3,4,4 or any group containing
            // a 2 fails.
            if (cards[i].Point == 2)
                return false;
            if (cards[i].Point + 1 != cards[i + 1].Point)
                return false;
        }
        return cards[cards.Count - 1].Point != 2;
    }

    public override int GetCalculatePatternValue()
    {
        return 0;
    }
}
