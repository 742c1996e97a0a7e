/*
 * Matcher for three consecutive pairs. It gets pairs from PairPatternMatch, strings adjacent pairs
 * into runs and emits every six-card window. It beats a single 2 outright, or another three-pair
 * group by its top card.
 */
using System.Collections.Generic;

public class ThreePairPatternMatch : PatternMatch
{
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;

        // A discard made by the Single2 matcher is beaten before any rank comparison, so the
        // remaining checks are skipped.
        if (IsContainDefeatMatch(discardPattern.Match))
            return new Pattern(handCard, this);

        if (!IsMatchPattern(discardPattern))
            return null;

        // Index 5 is the last of the six cards in weight order; a tie returns null.
        if (handCard.GetCardsByWeight()[5].WeightOrder > discardPattern.GetCardsByWeight()[5].WeightOrder)
            return new Pattern(handCard, this);
        return null;
    }

    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> patterns = new List<Pattern>();
        if (cardGroup.Size() < 6)
            return patterns;

        List<Pattern> pairs = new PairPatternMatch().GetPatterns(cardGroup);
        List<Card> pairCards = new List<Card>();
        // Flattens each pair's first two cards, so pair k occupies indexes 2k and 2k+1.
        foreach (Pattern pair in pairs)
        {
            List<Card> cards = pair.GetCards();
            pairCards.Add(cards[0]);
            pairCards.Add(cards[1]);
        }

        List<List<Card>> runs = new List<List<Card>>();
        int pairCount = 1;
        // Compares each pair's second card with the previous pair's second card. For pairs of
        // 3,4,5 then 7, the run breaks at i = 7 and cards 0 to 5 are stored.
        for (int i = 3; i < pairCards.Count; i += 2)
        {
            if (pairCards[i].Point == pairCards[i - 2].Point + 1)
            {
                pairCount++;
                if (i == pairCards.Count - 1 && pairCount >= 3)
                    runs.Add(pairCards.GetRange(i - pairCount * 2 + 1, pairCount * 2));
            }
            else
            {
                if (pairCount >= 3)
                    runs.Add(pairCards.GetRange(i - pairCount * 2 - 1, pairCount * 2));
                pairCount = 1;
            }
        }

        foreach (List<Card> run in runs)
        {
            // Slides the six-card window two cards at a time, so a four-pair run gives two
            // patterns.
            for (int end = 5; end < run.Count; end += 2)
            {
                int[] ids = new int[6];
                for (int k = 0; k < 6; k++)
                    ids[k] = run[end - 5 + k].Id;
                patterns.Add(new Pattern(new CardGroup(ids), this));
            }
        }
        return patterns;
    }

    public override PatternType GetPatternType()
    {
        return PatternType.ThreePair;
    }

    public override Card GetValueCard(CardGroup cardGroup)
    {
        List<Card> cards = cardGroup.GetCardsByWeight();
        return cards[cards.Count - 1];
    }

    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        return match.GetPatternType() == PatternType.Single2;
    }

    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 6)
            return false;

        List<Card> cards = cardGroup.GetCards();
        // Checks the cards in GetCards order: cards 0–1, 2–3 and 4–5 must be pairs, each pair one
        // point above the last, as in 3,3,4,4,5,5.
        for (int i = 0; i < 4; i += 2)
        {
            if (cards[i].Point != cards[i + 1].Point || cards[i].Point + 1 != cards[i + 2].Point)
                return false;
        }
        return cards[4].Point == cards[5].Point;
    }

    public override int GetCalculatePatternValue()
    {
        return new Card(82).WeightOrder;
    }
}
