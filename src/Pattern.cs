/// 牌型
using System.Collections.Generic;
/// 牌局 质变值
public class Pattern : CardGroup
{
    /// <summary>
    /// The matcher that recognised these cards; type comparisons, the value card and ToString all
    /// go through it.
    /// </summary>
    public PatternMatch Match { get; set; } //匹配对象
    /// <summary>
    /// Copies the cards of a group a matcher has already checked; the constructor does not check
    /// them itself.
    /// </summary>
    public Pattern(CardGroup cards, PatternMatch match) : base(cards)
    {
        Match = match;
    }

    private Card _firstValueCard = null;    //首出牌(用于比大小)
    /// <summary>
    /// Computed on first access through Match.GetValueCard and cached. Match must be set before the
    /// first read, and changing Match afterwards does not change the cached card.
    /// </summary>
    public Card FirstValueCard
    {
        get
        {
            if (_firstValueCard == null)
            {
                _firstValueCard = Match.GetValueCard(this);
            }
            return _firstValueCard;
        }
    }

    /// <summary>
    /// Prefixes the group's text with the pattern type, for example "[牌型Pair]" followed by the
    /// cards.
    /// </summary>
    public override string ToString()
    {
        string info = base.ToString();
        return string.Format("[牌型{0}]{1}", Match.GetPatternType().ToString(), info);
    }

    /// <summary>
    /// 权值越大越耗牌 可用于计算出牌比较因子
    /// </summary>
    /// <returns></returns>
    public int GetCalculatePatternValue()
    {
        // The value card's WeightOrder plus a fixed amount per type; GetHandCardValue sums this
        // over a hand's split.
        return FirstValueCard.WeightOrder + Match.GetCalculatePatternValue();
    }
    /// <summary>
    /// Builds directly from card ids and leaves Match unset, so Match must be assigned before
    /// FirstValueCard, ToString or GetCalculatePatternValue are used.
    /// </summary>
    public Pattern(int[] ids) :base(ids)
    {

    }
}

/// 双二牌型匹配规则
public class Double2PatternMatch : PatternMatch
{
    public Double2PatternMatch() { }
    /// <summary>
    /// Answers only when the whole hand is exactly two cards of Point 2, and only against a Pair;
    /// against anything else it returns null.
    /// </summary>
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;
        PatternMatch match = discardPattern.Match;
        //判断策略 是否能打败
        if (IsContainDefeatMatch(match))
        {
            return new Pattern(handCard, this);
        }
        return null;
    }
    /// <summary>
    /// Scans from the highest-weight end and stops at the first two adjacent cards with Point 2, so
    /// at most one pattern is returned even when more 2s are held.
    /// </summary>
    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> ret = new List<Pattern>();
        if (cardGroup.Size() < 2)
            return ret;
        List<Card> cards = cardGroup.GetCardsByWeight();
        for (int i = cards.Count - 1; i > 0; --i)
        {
            if (cards[i].Point == 2 && cards[i - 1].Point == 2)
            {
                int[] ids = new int[] { cards[i - 1].Id, cards[i].Id };
                Pattern p = new Pattern(new CardGroup(ids), this);
                ret.Add(p);
                break;
            }
        }
        return ret;
    }
    public override PatternType GetPatternType()
    {
        return PatternType.Double2;
    }
    /// <summary>
    /// The highest-weight card, the last in weight order, is the one compared.
    /// </summary>
    public override Card GetValueCard(CardGroup cardGroup)
    {
        List<Card> cards = cardGroup.GetCardsByWeight();
        return cards[cards.Count - 1];
    }
    /// <summary>
    /// A pair of 2s beats any ordinary Pair and no other type.
    /// </summary>
    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        PatternType type = match.GetPatternType();
        if (type == PatternType.Pair)
            return true;
        return false;
    }
    /// <summary>
    /// Looks only at Point, so any two cards of Point 2 count, whatever their suits.
    /// </summary>
    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 2)
            return false;
        List<Card> cards = cardGroup.GetCards();
        if (cards[0].Point == cards[1].Point && cards[0].Point == 2)
            return true;
        return false;
    }
    public override int GetCalculatePatternValue()
    {
        return 0;
    }
}

/// 四拖牌型匹配规则
public class FourPairPatternMatch : PatternMatch
{
    public FourPairPatternMatch() { }
    /// <summary>
    /// The whole hand must be eight cards forming this pattern. It beats Single2, Double2, Four and
    /// ThreePair outright; against another FourPair, the higher eighth card in weight order
    /// decides, and a tie returns null.
    /// </summary>
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;
        PatternMatch match = discardPattern.Match;
        //判断策略 是否能打败
        if (IsContainDefeatMatch(match))
        {
            return new Pattern(handCard, this);
        }
        //是否相同 判断牌大小
        if (!IsMatchPattern(discardPattern))
            return null;
        if (handCard.GetCardsByWeight()[7].WeightOrder > discardPattern.GetCardsByWeight()[7].WeightOrder)
        {
            return new Pattern(handCard, this);
        }
        return null;
    }
    /// <summary>
    /// Builds on PairPatternMatch, so pairs of 2s are never part of a run. The pairs are flattened
    /// into one list; a pair's Point is compared with the previous pair's at each odd index.
    /// </summary>
    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> ret = new List<Pattern>();
        if (cardGroup.Size() < 8)
            return ret;
        List<Pattern> pairsAll = new PairPatternMatch().GetPatterns(cardGroup);
        List<Card> pairCards = new List<Card>();
        for (int i = 0; i < pairsAll.Count; ++i)
        {
            List<Card> pc = pairsAll[i].GetCards();
            pairCards.Add(pc[0]);
            pairCards.Add(pc[1]);
        }//打平
        List<List<Card>> runs = new List<List<Card>>();
        int pairCount = 1;
        for (int i = 3; i < pairCards.Count; i += 2)
        {
            if (pairCards[i].Point == pairCards[i - 2].Point + 1)
            {
                pairCount++;
                // A run that reaches the end of the list is saved here. Example: pairCount 4 at i
                // 7 copies indices 0 through 7.
                if (i == pairCards.Count - 1 && pairCount >= 4)
                {
                    List<Card> line = new List<Card>();
                    for (int j = i - pairCount * 2 + 1; j <= i; ++j)
                    {
                        line.Add(pairCards[j]);
                    }
                    runs.Add(line);
                }
            }
            else
            {
                if (pairCount >= 4)
                {
                    List<Card> line = new List<Card>();
                    // The run ended before slot i's pair. Example: pairCount 4 at i 9 copies indices
                    // 0 through 7.
                    for (int j = i - pairCount * 2 - 1; j < i - 1; ++j)
                    {
                        line.Add(pairCards[j]);
                    }
                    runs.Add(line);
                }
                pairCount = 1;
            }
        }

        //构造牌型
        for (int i = 0; i < runs.Count; ++i)
        {
            // Each run of four or more pairs is cut into overlapping eight-card windows, stepping
            // one pair at a time. Example: pairs of 3, 4, 5, 6 and 7 make a ten-card run and give
            // two windows, 3 to 6 and 4 to 7.
            for (int j = 7; j < runs[i].Count; j += 2)
            {
                int[] ids = new int[8];
                for (int k = 0; k < 8; ++k)
                {
                    ids[k] = runs[i][j - 7 + k].Id;
                }
                Pattern p = new Pattern(new CardGroup(ids), this);
                ret.Add(p);
            }
        }
        return ret;
    }
    public override PatternType GetPatternType()
    {
        return PatternType.FourPair;
    }
    public override Card GetValueCard(CardGroup cardGroup)
    {
        List<Card> cards = cardGroup.GetCardsByWeight();
        return cards[cards.Count - 1];
    }
    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        PatternType type = match.GetPatternType();
        if (type == PatternType.Single2 || type == PatternType.Double2 || type == PatternType.Four || type == PatternType.ThreePair)
            return true;
        return false;
    }
    /// <summary>
    /// Takes the cards in GetCards order without sorting. They must come as four pairs, each pair
    /// one Point above the one before, for example 3,3,4,4,5,5,6,6; the same points in another
    /// order fail.
    /// </summary>
    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 8)
            return false;
        List<Card> cards = cardGroup.GetCards();
        for (int i = 0; i < 6; ++i)
        {
            if (i % 2 == 0)
            {
                if (cards[i].Point != cards[i + 1].Point || cards[i].Point + 1 != cards[i + 2].Point)
                    return false;
            }
        }
        if (cards[6].Point != cards[7].Point)
            return false;
        return true;
    }
    /// <summary>
    /// Type part of the value: the WeightOrder of card id 81 plus twice that of card id 82.
    /// </summary>
    public override int GetCalculatePatternValue()
    {
        int ret = 0;
        ret += new Card(81).WeightOrder;
        ret += new Card(82).WeightOrder * 2;
        return ret;
    }
}

/// 四条牌型匹配规则
public class FourPatternMatch : PatternMatch
{
    public FourPatternMatch() { }
    /// <summary>
    /// The whole hand must be a Four. It beats ThreePair, Double2 and Single2 outright; against
    /// another Four, the higher fourth card in weight order wins, and a tie returns null.
    /// </summary>
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;
        PatternMatch match = discardPattern.Match;
        //判断策略 是否能打败
        if (IsContainDefeatMatch(match))
        {
            return new Pattern(handCard, this);
        }

        //是否相同 判断牌大小
        if (!IsMatchPattern(discardPattern))
            return null;
        if (handCard.GetCardsByWeight()[3].WeightOrder > discardPattern.GetCardsByWeight()[3].WeightOrder)
        {
            return new Pattern(handCard, this);
        }
        return null;
    }
    /// <summary>
    /// Walks the cards in weight order counting runs of equal Point. A run of four or more gives
    /// one pattern made of its last four cards, whether the run ends at a Point change or at the
    /// end of the list.
    /// </summary>
    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> ret = new List<Pattern>();
        if (cardGroup.Size() < 4)
            return ret;
        List<Card> cardsByWeight = cardGroup.GetCardsByWeight();
        int sameCount = 1;
        for (int i = 1; i < cardsByWeight.Count; ++i)
        {
            if (cardsByWeight[i].Point == cardsByWeight[i - 1].Point)
            {
                sameCount++;
                if (i == cardsByWeight.Count - 1 && sameCount >= 4)
                {
                    int[] ids = new int[] { cardsByWeight[i - 3].Id, cardsByWeight[i - 2].Id, cardsByWeight[i - 1].Id, cardsByWeight[i].Id };
                    Pattern p1 = new Pattern(new CardGroup(ids), this);
                    ret.Add(p1);
                }
            }
            else
            {
                if (sameCount >= 4)
                {
                    int[] ids = new int[] { cardsByWeight[i - 4].Id, cardsByWeight[i - 3].Id, cardsByWeight[i - 2].Id, cardsByWeight[i - 1].Id };
                    Pattern p = new Pattern(new CardGroup(ids), this);
                    ret.Add(p);
                }
                sameCount = 1;
            }
        }
        return ret;
    }
    public override PatternType GetPatternType()
    {
        return PatternType.Four;
    }
    public override Card GetValueCard(CardGroup cardGroup)
    {
        List<Card> cards = cardGroup.GetCardsByWeight();
        return cards[cards.Count - 1];
    }
    /// <summary>
    /// A Four does not beat a FourPair; only FourPair's own rule lists Four as beaten.
    /// </summary>
    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        PatternType type = match.GetPatternType();
        if (type == PatternType.ThreePair || type == PatternType.Double2|| type == PatternType.Single2)
            return true;
        return false;
    }
    /// <summary>
    /// Exactly four cards, all with the same Point.
    /// </summary>
    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 4)
            return false;
        List<Card> cards = cardGroup.GetCards();
        for (int i = 0; i < cards.Count - 1; ++i)
        {
            if (cards[i].Point != cards[i + 1].Point)
                return false;
        }
        return true;
    }
    /// <summary>
    /// Type part of the value: the WeightOrder of card ids 81 and 82 added once each.
    /// </summary>
    public override int GetCalculatePatternValue()
    {
        int ret = 0;
        ret += new Card(81).WeightOrder;
        ret += new Card(82).WeightOrder;
        return ret;
    }
}

/// 对牌牌型匹配规则
public class PairPatternMatch : PatternMatch
{
    public PairPatternMatch() { }
    /// <summary>
    /// A Pair answers only another Pair and wins only when its higher card in weight order has
    /// strictly greater WeightOrder.
    /// </summary>
    public override Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern)
    {
        if (!IsMatchPattern(handCard))
            return null;
        //是否相同 判断牌大小
        if (!IsMatchPattern(discardPattern))
            return null;
        if (handCard.GetCardsByWeight()[1].WeightOrder > discardPattern.GetCardsByWeight()[1].WeightOrder)
        {
            return new Pattern(handCard, this);
        }
        return null;
    }
    /// 一个牌组最多可获得 (n - 1)个不交叉组合  n为 当前牌组数
    public override List<Pattern> GetPatterns(CardGroup cardGroup)
    {
        List<Pattern> ret = new List<Pattern>();
        if (cardGroup.Size() < 2)
            return ret;
        // Cards with Point 2 never start or extend a run here, so pairs of 2s come only from
        // Double2PatternMatch. Each run of equal points gives one pair from its last two cards;
        // for example three 7s give a single pair.
        List<Card> cardsByWeight = cardGroup.GetCardsByWeight();
        int sameCount = 1;
        for (int i = 1; i < cardsByWeight.Count; ++i)
        {
            if (cardsByWeight[i].Point == cardsByWeight[i - 1].Point && cardsByWeight[i].Point != 2)
            {
                sameCount++;
                if (i == cardsByWeight.Count - 1 && sameCount >= 2)
                {
                    int[] ids = new int[] { cardsByWeight[i - 1].Id, cardsByWeight[i].Id };
                    Pattern p1 = new Pattern(new CardGroup(ids), this);
                    ret.Add(p1);
                }
            }
            else
            {
                if (sameCount >= 2)
                {
                    int[] ids = new int[] { cardsByWeight[i - 2].Id, cardsByWeight[i - 1].Id };
                    Pattern p = new Pattern(new CardGroup(ids), this);
                    ret.Add(p);
                }
                sameCount = 1;
            }
        }
        return ret;
    }
    public override PatternType GetPatternType()
    {
        return PatternType.Pair;
    }
    public override Card GetValueCard(CardGroup cardGroup)
    {
        List<Card> cards = cardGroup.GetCardsByWeight();
        return cards[cards.Count - 1];
    }
    /// <summary>
    /// An ordinary pair beats no other type outright.
    /// </summary>
    public override bool IsContainDefeatMatch(PatternMatch match)
    {
        return false;
    }
    /// <summary>
    /// Two cards of the same Point other than 2; a pair of 2s belongs to Double2PatternMatch
    /// instead.
    /// </summary>
    public override bool IsMatchPattern(CardGroup cardGroup)
    {
        if (cardGroup.Size() != 2)
            return false;
        List<Card> cards = cardGroup.GetCards();
        if (cards[0].Point == cards[1].Point && cards[0].Point != 2)
            return true;
        return false;
    }
    public override int GetCalculatePatternValue()
    {
        return 0;
    }
}

/// 牌型匹配规则接口
public abstract class PatternMatch
{
    /// 从牌组中获取当前匹配牌
    public abstract List<Pattern> GetPatterns(CardGroup cardGroup);
    /// 是否匹配该选项
    public abstract bool IsMatchPattern(CardGroup cardGroup);
    /// 是否包含了目标
    public abstract bool IsContainDefeatMatch(PatternMatch match);
    /// 从玩家手牌中返回可打的牌型
    public abstract Pattern GetDefeatPattern(CardGroup handCard, Pattern discardPattern);

    /// 返回牌组牌型值ture
    public abstract Card GetValueCard(CardGroup cardGroup);
    /// <summary>
    /// The type's share of a pattern's value, added to the value card's WeightOrder in
    /// Pattern.GetCalculatePatternValue.
    /// </summary>
    public abstract int GetCalculatePatternValue();
    /// <summary>
    /// IsContainDefeatMatch and the AI's type lists compare against this value.
    /// </summary>
    public abstract PatternType GetPatternType();
    /// <summary>
    /// Only derived matchers create instances; the AI shares one of each, built in Awake.
    /// </summary>
    protected PatternMatch(){}
}
