/*
 * Picks a computer player's move for a climbing card game. Lua calls GetAIDiscard with the cards
 * just played, the acting direction and every player's hand, and the work runs on a thread-pool
 * thread. InitPlayer links the hands into a ring of PatternPlayer nodes. Think sends an empty
 * discard to Discard (lead) and a recognised one to Defeat (answer or pass). Both score candidates
 * by splitting hands into patterns with the matchers built in Awake and counting wins and losses
 * against every opponent pattern. The worker stores card ids in Result; Update on the main thread
 * passes them to OnThinkOver, and GetHandCardValue shares that field and callback.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using SLua;

/// 以广州规则为例
/// 出牌 首次需要AI判定1手牌最小组合 在最小组合中交换牌使得更有可能一次出完手牌
/// 接首家 丛所有最小组合中获得优势最大的牌型 再剔除增量最小的牌直到只剩3张 当只剩余3张时手牌最大且未到打死手牌前 不会打出顶家一次能出完的单牌
/// 必须出牌且暂时无法打死 判断手牌中所有该牌型的出牌组合与顶家文牌的增量作为优先权 如果自己的手牌中所有组合增量为0 则出文牌不按优先权
/// 优势指失去防守的牌，优势最大的分析 ，能减少优势的都分析到，最终有出牌原因 单提出来最后的结果如：对2对8被对5，留下牌增加优势
[CustomLuaClass]
public class GZPokerAI : MonoBehaviour
{
    /// <summary>
    /// Lazily created by SharedInstance; every later call returns this same component.
    /// </summary>
    private static GZPokerAI _instance = null;
    //计算结果
    int[] Result = null;
    //计算结束委托
    public Action<int[]>OnThinkOver;
    //当前所有的牌型
    PatternMatch[] _matches;
    //随机数
    System.Random _random = new System.Random();
    
    /// 共享实例.
    public static GZPokerAI SharedInstance()
    {
        // The first call creates a GameObject, which Unity allows only on the main thread;
        // DontDestroyOnLoad keeps the AI alive across scene loads.
        if (_instance == null)
        {
            GameObject go = new GameObject("GZPokerAI");
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<GZPokerAI>();
        }
        return _instance;
    }

    /// 监听计算结果
    void Update()
    {
        // Polled every frame: a non-null Result is delivered once and then cleared, so each
        // computation fires the callback exactly once. A pass arrives as a zero-length array, not
        // null, so it is delivered too.
        if (Result == null)
            return;
        if (OnThinkOver != null)
            OnThinkOver(Result);
        Result = null;
    }

    /// <summary>
    /// Runs when AddComponent attaches the component, so the suit rule and matcher list exist
    /// before any computation is queued.
    /// </summary>
    void Awake()
    {
        //设置广州牌花色规则
        Card.SetRule(new List<CardColor>() 
        { 
            CardColor.Spade, 
            CardColor.Club, 
            CardColor.Diamond, 
            CardColor.Heart });

        // Order matters: Discard, Think and the first check in GetMinHandsMatch take the first
        // matcher that fits, and the bomb-like types FourPair, Four and ThreePair come first so
        // GetMinHandsMatch tries them before any other split.
        List<PatternMatch> matchList = new List<PatternMatch>();
        matchList.Add(new FourPairPatternMatch());
        matchList.Add(new FourPatternMatch());
        matchList.Add(new ThreePairPatternMatch());
        matchList.Add(new Three2PatternMatch());
        matchList.Add(new Double2PatternMatch());
        matchList.Add(new Single2PatternMatch());
        matchList.Add(new SequencePatternMatch());
        matchList.Add(new ThreePatternMatch());
        matchList.Add(new PairPatternMatch());
        matchList.Add(new SinglePatternMatch());
        _matches = matchList.ToArray();
    }
    /// <summary>
    /// 初始化玩家
    /// </summary>
    /// <returns>The player.</returns>
    /// <param name="curDir">Current dir.</param>
    /// <param name="playerCards">Player cards.</param>
    private PatternPlayer InitPlayer(int curDir, LuaPlayerCard[] playerCards)
    {
        // Builds the ring of players, taking playerCards[0] as root and skipping entries whose
        // cardIds are null. If two entries share a dir, the later one's cards replace the earlier
        // one's in cardDict.
        int playerNum = playerCards.Length;
        Dictionary<int, int[]> cardDict = new Dictionary<int, int[]>();
        foreach (LuaPlayerCard p in playerCards)
        {
            cardDict[p.dir] = p.cardIds;
        }
        int curPlayerDir = playerCards[0].dir;
        PatternPlayer root = new PatternPlayer(curPlayerDir, curPlayerDir);
        root.HandCard = new CardGroup(cardDict[curPlayerDir]);
        PatternPlayer retPlayer = null;
        PatternPlayer ptr = root;
        for (int i = 0; i < playerNum; ++i)
        {
            // Players with no card array are never linked into the ring.
            if (cardDict[playerCards[i].dir] == null)
                continue;
            for (int j = i + 1; j < playerNum; ++j)
            {
                if (cardDict[playerCards[j].dir] == null)
                    continue;
                int dir = playerCards[j].dir;
                PatternPlayer tmp = new PatternPlayer(dir, dir);
                tmp.HandCard = new CardGroup(cardDict[dir]);
                ptr.Next = tmp;
                ptr = tmp;
                // Remembers the last node created for the acting direction; when that direction is
                // root's own, root is returned instead.
                if (dir == curDir)
                {
                    retPlayer = ptr;
                }
            }
            // A tail node with no successor is pointed back at root, which keeps the list circular
            // so the later walks that stop on reaching their starting player can terminate.
            if (ptr.Next == null)
                ptr.Next = root;
        }
        // Returns the node for curDir, which is root when curDir is the first player's dir.
        return curDir == curPlayerDir ? root : retPlayer;
    }

    /// <summary>
    /// 拷贝玩家链表
    /// </summary>
    /// <returns>The player clone.</returns>
    /// <param name="player">Player.</param>
    private PatternPlayer GetPlayerClone(PatternPlayer player)
    {
        // Walks the ring from player.Next until it comes back round to player, cloning each node
        // in order. It then closes the new ring at player's clone, so Discard and Defeat can call
        // RemoveCards on the copy and rescore without touching the nodes built by InitPlayer.
        PatternPlayer ptrPlayer = player.Next;
        PatternPlayer newPlayer = player.Clone();
        PatternPlayer ptr = newPlayer;
        while (!ptrPlayer.Equals(player))
        {
            ptr.Next = ptrPlayer.Clone();
            ptrPlayer = ptrPlayer.Next;
            ptr = ptr.Next;
        }
        ptr.Next = newPlayer;
        return newPlayer;
    }

    /// <summary>
    /// Double2 and Single2 are the kinds whose defeat earns the extra weight in IsKan.
    /// </summary>
    private List<PatternType> _kanTypes = new List<PatternType>() { PatternType.Double2, PatternType.Single2 };
    /// <summary>
    /// 是否是`看`出牌策略(有点估计牌所属玩家的心态)
    /// </summary>
    /// <returns><c>true</c>, if kan was ised, <c>false</c> otherwise.</returns>
    /// <param name="pp">Pp.</param>
    /// <param name="opp">Opp.</param>
    private bool IsKan(Pattern pp, Pattern opp)
    {
        // True only when opp is a Double2 or Single2 and pp's matcher beats that type outright. A
        // win of this kind adds 10 to Win in the scoring loops.
        if (_kanTypes.Contains(opp.Match.GetPatternType()) && pp.Match.IsContainDefeatMatch(opp.Match))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Types that IsFool treats as too strong to play early.
    /// </summary>
    private List<PatternType> _foolTypes = new List<PatternType>() { PatternType.Double2, PatternType.Single2, PatternType.ThreePair, PatternType.FourPair, PatternType.Four };
    /// <summary>
    /// 是否
    /// </summary>
    /// <returns><c>true</c>, if fool was ised, <c>false</c> otherwise.</returns>
    /// <param name="pp">Pp.</param>
    private bool IsFool(Pattern pp, int oppSize)
    {
        // oppSize is the fewest cards any opponent holds. With at most 3 left, GetMinAiPattern
        // sets Lose to 1000 for these types, and Defeat instead adds a bonus and forces a play.
        if (_foolTypes.Contains(pp.Match.GetPatternType()))
        {
            return oppSize <= 3;
        }
        return false;
    }


    /// <summary>
    /// 获得卡片组所有可能性
    /// </summary>
    /// <returns>The all pattern.</returns>
    /// <param name="cards">Cards.</param>
    private List<Pattern> GetAllPatterns(CardGroup cards)
    {
        // Concatenates every matcher's candidates in _matches order, so patterns can overlap and
        // share cards; this is the set of all possible plays, not a split of the hand.
        List<Pattern> matchList = new List<Pattern>();
        for (int i = 0; i < _matches.Length; ++i)
        {
            matchList.AddRange(_matches[i].GetPatterns(cards));
        }
        return matchList;
    }

    /// <summary>
    /// Recursively splits handCards into the fewest patterns. If the whole hand already fits one
    /// matcher, that pattern is appended and returned. Otherwise each candidate pattern is removed
    /// from a clone of the hand, the remainder is split recursively, and the shortest resulting
    /// list is kept. Each branch gets its own copy of matches so sibling branches do not share
    /// entries. Example: if removing pattern A leaves a remainder split into 2 patterns and
    /// removing B leaves 3, A's list of 3 beats B's list of 4.
    /// </summary>
    private List<Pattern> GetMinHandsMatch(CardGroup handCards, List<Pattern> matches)
    {
        for (int i = 0; i < _matches.Length; ++i)
        {
            if (_matches[i].IsMatchPattern(handCards))
            {
                matches.Add(new Pattern(handCards, _matches[i]));
                return matches;
            }
        }
        int minPowMatchCount = 0;
        List<Pattern> minPowMatch = null;//组合降低权值
        for (int i = 0; i < _matches.Length; ++i)
        {
            if (_matches[i].GetPatternType() == PatternType.Single)
                continue;
            // Bomb types are tried on their own: if any FourPair, Four or ThreePair pattern
            // exists, the best split containing one is returned at once, before any other type is
            // considered.
            if (_matches[i].GetPatternType() == PatternType.Four ||
                _matches[i].GetPatternType() == PatternType.FourPair ||
                _matches[i].GetPatternType() == PatternType.ThreePair)
            {
                List<Pattern> bigPows = _matches[i].GetPatterns(handCards);
                foreach (Pattern p in bigPows)
                {
                    CardGroup hdCards = handCards.Clone();
                    foreach (Card c in p.GetCards())
                    {
                        hdCards.RemoveCardById(c.Id);
                    }
                    List<Pattern> ms = GetMinHandsMatch(hdCards, new List<Pattern>(matches));
                    ms.Add(p);
                    // Strict less-than keeps the first split found when two have the same count.
                    if (minPowMatch == null)
                    {
                        minPowMatch = ms;
                        minPowMatchCount = ms.Count;
                    }
                    else if (ms.Count < minPowMatchCount)
                    {
                        minPowMatchCount = ms.Count;
                        minPowMatch = ms;
                    }
                }
                if (minPowMatch != null)
                    return minPowMatch;
            }
            List<Pattern> pows = _matches[i].GetPatterns(handCards);
            foreach (Pattern p in pows)
            {
                CardGroup hdCards = handCards.Clone();
                foreach (Card c in p.GetCards())
                {
                    hdCards.RemoveCardById(c.Id);
                }
                List<Pattern> ms = GetMinHandsMatch(hdCards, new List<Pattern>(matches));
                ms.Add(p);
                if (minPowMatch == null)
                {
                    minPowMatch = ms;
                    minPowMatchCount = ms.Count;
                }
                else if (ms.Count < minPowMatchCount)
                {
                    minPowMatchCount = ms.Count;
                    minPowMatch = ms;
                }
            }
        }
        // Reached only when no non-single pattern exists. The remaining cards are then split into
        // single cards, and removing them changes the handCards passed in, which is why callers
        // pass a clone or a fresh group.
        if(minPowMatch == null)
            minPowMatch = new List<Pattern>();
        else
            return minPowMatch;
        foreach (PatternMatch pm in _matches)
        {
            if (pm.GetPatternType() != PatternType.Single)
                continue;
            List<Pattern> ms = pm.GetPatterns(handCards);
            foreach (Pattern p in ms)
            {
                foreach (Card c in p.GetCards())
                {
                    handCards.RemoveCardById(c.Id);
                }
                minPowMatch.Add(p);
            }
        }
        return minPowMatch;
    }

    /// 获得每一手牌权值，以及与其他玩家牌权值的比较
    private List<AIPattern> GetMinAiPattern(PatternPlayer player)
    {
        List<AIPattern> ret = new List<AIPattern>();

        //自己牌可能性
        List<Pattern> handsMatchs = GetMinHandsMatch(player.HandCard.Clone(), new List<Pattern>());

        //其他玩家所有牌组合
        List<Pattern> oppMatchs = new List<Pattern>();
        PatternPlayer ptrPlayer = player.Next;
        // Smallest number of patterns any opponent can form, and the fewest cards any opponent
        // holds. The card count is passed as oppSize to IsFool.
        int playerNextMatchNum = -1;
        int playerNextMinCardNum = -1;
        while (!ptrPlayer.Equals(player))
        {
            List<Pattern> others = GetAllPatterns(ptrPlayer.HandCard);
            oppMatchs.AddRange(others);
            if (playerNextMatchNum < 0 || playerNextMatchNum > others.Count)
            {
                playerNextMatchNum = others.Count;
            }
            if (playerNextMinCardNum < 0 || playerNextMinCardNum > ptrPlayer.HandCard.Size())
            {
                playerNextMinCardNum = ptrPlayer.HandCard.Size();
            }
            ptrPlayer = ptrPlayer.Next;
        }

        // Each own pattern is scored against each opponent pattern. Pairs of unrelated types are
        // skipped. For the same matcher, sizes must match and p wins only on a strictly higher
        // value-card WeightOrder, so a tie counts as a loss. A matcher that beats o's type
        // outright wins whatever the cards.
        foreach (Pattern p in handsMatchs)
        {
            int win = 0;
            int lose = 0;
            foreach (Pattern o in oppMatchs)
            {
                //判断 p 和 o 比较
                if (!o.Match.IsContainDefeatMatch(p.Match) && !p.Match.IsContainDefeatMatch(o.Match) &&
                    !p.Match.Equals(o.Match))
                    continue;
                bool isWin = false;
                if (p.Match.Equals(o.Match))
                {
                    if (p.Size() != o.Size())
                        continue;
                    isWin = p.FirstValueCard.WeightOrder > o.FirstValueCard.WeightOrder;
                }
                if (p.Match.IsContainDefeatMatch(o.Match))
                {
                    isWin = true;
                }
                win += isWin ? 1 : 0;
                lose += isWin ? 0 : 1;
                if (isWin && IsKan(p, o))
                {
                    //两个对 打单被比过的牌
                    win += 10;
                }
                // When the opponent wins through IsKan, the loss just counted is taken back, so
                // such a pairing adds 0 to Lose.
                if (!isWin && IsKan(o, p))
                {
                    //两个对 打单被比过的牌
                    lose--;
                }
            }
            AIPattern ap = new AIPattern(p);
            ap.Win = win;
            ap.Lose = lose;
            // Example: an opponent left with 2 cards makes any Four, FourPair, ThreePair, Double2
            // or Single2 in this split score Lose 1000, which marks the pattern as one to hold
            // back.
            if (IsFool(ap.pattern, playerNextMinCardNum))
            {
                ap.Lose = 1000;
            }
            ret.Add(ap);
        }
        return ret;
    }

    /// 获得每一手牌权值，以及与其他玩家牌权值的比较
    private List<AIPattern> GetAiPattern(PatternPlayer player)
    {
        // Same scoring as GetMinAiPattern but over every pattern the hand can form, without the
        // IsKan loss adjustment or the IsFool penalty. Defeat uses it to list the plays it can
        // answer with.
        List<AIPattern> ret = new List<AIPattern>();

        //自己牌可能性
        List<Pattern> handsMatchs = GetAllPatterns(player.HandCard);

        //其他玩家所有牌组合
        List<Pattern> oppMatchs = new List<Pattern>();
        PatternPlayer ptrPlayer = player.Next;
        while (!ptrPlayer.Equals(player))
        {
            oppMatchs.AddRange(GetAllPatterns(ptrPlayer.HandCard));
            ptrPlayer = ptrPlayer.Next;

        }

        foreach (Pattern p in handsMatchs)
        {
            int win = 0;
            int lose = 0;
            foreach (Pattern o in oppMatchs)
            {
                //判断 p 和 o 比较
                if (!o.Match.IsContainDefeatMatch(p.Match) && !p.Match.IsContainDefeatMatch(o.Match) &&
                    !p.Match.Equals(o.Match))
                    continue;
                bool isWin = false;
                if (p.Match.Equals(o.Match))
                {
                    if (p.Size() != o.Size())
                        continue;
                    isWin = p.FirstValueCard.WeightOrder > o.FirstValueCard.WeightOrder;
                }
                if (p.Match.IsContainDefeatMatch(o.Match))
                {
                    isWin = true;
                }
                win += isWin ? 1 : 0;
                lose += isWin ? 0 : 1;
                if (isWin && IsKan(p, o))
                {
                    //两个对 打单被比过的牌
                    win += 10;
                }
            }
            AIPattern ap = new AIPattern(p);
            ap.Win = win;
            ap.Lose = lose;
            ret.Add(ap);
        }
        return ret;
    }

    /// <summary>
    /// 出牌
    /// </summary>
    /// <param name="player"></param>
    /// <returns></returns>
    Pattern Discard(PatternPlayer player)
    {
        // Leading with an empty hand returns null, which GetAIDiscard turns into an empty result.
        if (player.HandCard.Size() == 0)
            return null;
        //能打完直接打完
        foreach (PatternMatch pm in _matches)
        {
            // If the whole hand is one legal pattern, all of it is played at once.
            if (pm.IsMatchPattern(player.HandCard))
            {
                return new Pattern(player.HandCard, pm);
            }
        }
        //策略最好的一手牌 && 优势最大的牌出
        List<AIPattern> miniAis = GetMinAiPattern(player);
        int winNum = 0;
        foreach (AIPattern pap in miniAis)
        {
            if (pap.Lose == 0)
            {
                winNum++;
            }
        }
        // When exactly one pattern in the split can still be beaten, an unbeatable one is played
        // first, so the player keeps the lead and the beatable pattern can go last.
        if (winNum == miniAis.Count - 1)
        {
            foreach (AIPattern pap in miniAis)
            {
                if (pap.Lose == 0)
                {
                    return pap.pattern;
                }
            }
        }


        //其他玩家最小手牌数
        int playerMinCardNum = -1;
        int playerMinWeightOrder = -1;
        bool force = false; //强出牌
        // Finds the opponent holding the fewest cards and the lowest WeightOrder among that
        // opponent's cards; an equal count does not replace an earlier opponent.
        for (PatternPlayer ptrPlayer = player.Next; ptrPlayer != player; ptrPlayer = ptrPlayer.Next)
        {
            //记录其他玩家手中最少牌
            if (playerMinCardNum < 0 || playerMinCardNum > ptrPlayer.HandCard.Size())
            {
                playerMinCardNum = ptrPlayer.HandCard.Size();
                playerMinWeightOrder = -1;
                foreach(Card c in ptrPlayer.HandCard.GetCards())
                {
                    if (playerMinWeightOrder < 0 || playerMinWeightOrder > c.WeightOrder)
                    {
                        playerMinWeightOrder = c.WeightOrder;
                    }
                }
            }
        }

        //优势最大的牌
        AIPattern maxAdvantage = null;
        AIPattern minAdvantage = null;
        AIPattern recommend = null;
        int advantage = 0;
        int minAdvantageValue = -1;
        int recommendValue = 0;
        foreach (AIPattern pap in miniAis)
        {
            // Each candidate is simulated: its cards are removed from a cloned ring and the
            // remaining hand is split and rescored. The sum of the remaining patterns' wins and
            // losses measures what that play leaves behind.
            PatternPlayer newPlayer = GetPlayerClone(player);
            newPlayer.RemoveCards(pap.pattern);
            List<AIPattern> newMiniAis = GetMinAiPattern(newPlayer);
            int win = 0;
            int lost = 0;
            foreach (AIPattern pap2 in newMiniAis)
            {
                win += pap2.Win;
                lost += pap2.Lose;
            }
            if (win > advantage)
            {
                advantage = win;
                maxAdvantage = pap;
            }
            if (minAdvantageValue < 0 || lost < minAdvantageValue)
            {
                minAdvantageValue = lost;
                minAdvantage = pap;
            }
            // Wins are divided by losses plus one, scaled to keep integer precision. Example: win
            // 6 and lost 2 give 6 * 10000 / 3 = 20000.
            int recommendValueTmp = win * 10000 / (lost + 1);
            //都只剩4张牌 且能一次出完 最大策略为打小 回头能得到优势
            if (playerMinCardNum <= 3)
            {
                // With an opponent at 3 cards or fewer, a lead that outranks that opponent's
                // lowest card and is no longer than their hand, or one longer than their hand,
                // gets 10000 more, favouring plays they cannot simply follow.
                if ((pap.pattern.FirstValueCard.WeightOrder > playerMinWeightOrder &&
                    pap.pattern.Size() <= playerMinCardNum) ||
                   (pap.pattern.Size() > playerMinCardNum))
                {
                    recommendValueTmp += 10000;
                }
                force = true;
            }
            // The comparison starts from 0 and uses >=, so the first candidate is taken even with
            // score 0, and a later candidate with an equal score replaces an earlier one.
            if (recommendValueTmp >= recommendValue)
            {
                recommendValue = recommendValueTmp;
                recommend = pap;
            }

        }
        return recommend.pattern;
    }

    /// <summary>
    /// 防守
    /// </summary>
    /// <param name="discardPattern"></param>
    /// <returns></returns>
    Pattern Defeat(Pattern discardPattern, int currDir, PatternPlayer player)
    {
        //能打过且能最后一次出完需优先出
        foreach (PatternMatch pm in _matches)
        {
            // Each matcher tests the whole hand; the shown matchers return a pattern only when the
            // entire hand fits their type and beats the discard, so finishing the hand takes
            // precedence over everything else.
            Pattern current = pm.GetDefeatPattern(player.HandCard, discardPattern);
            if (current != null)
                return current;
        }

        //策略最好的一手牌
        List<AIPattern> allAis = GetAiPattern(player);

        //策略适应中最基本的牌型 也就是自己出牌也会按最佳策略出
        int pwTotal = 0;
        int pwLose = 0;
        List<AIPattern> negativePower = GetMinAiPattern(player);
        foreach (AIPattern pap in negativePower)
        {
            pwTotal += pap.Win;
            pwLose += pap.Lose;
        }
        //最小手牌方所拥有的牌
        int playerMinCardNum = -1;
        int playerMinWeightOrder = -1;
        bool force = false; //强出牌
        for (PatternPlayer ptrPlayer = player.Next; ptrPlayer != player; ptrPlayer = ptrPlayer.Next)
        {
            //记录其他玩家手中最少牌
            if (playerMinCardNum < 0 || playerMinCardNum > ptrPlayer.HandCard.Size())
            {
                playerMinCardNum = ptrPlayer.HandCard.Size();
                playerMinWeightOrder = -1;
                foreach (Card c in ptrPlayer.HandCard.GetCards())
                {
                    if (playerMinWeightOrder < 0 || playerMinWeightOrder > c.WeightOrder)
                    {
                        playerMinWeightOrder = c.WeightOrder;
                    }
                }
            }
        }


        AIPattern recommend = null;
        int incrementMax = 0;
        // Only candidates that beat the discard are considered, using the same same-matcher and
        // beats-by-type rules as the scoring loops; a tie on value card does not count as beating
        // it.
        foreach (AIPattern pap in allAis)
        {
            Pattern pp = pap.pattern;
            Pattern opp = discardPattern;

            //对比是否能打过 当前pattern push 到discard
            if (!opp.Match.IsContainDefeatMatch(pp.Match) &&
                !pp.Match.IsContainDefeatMatch(opp.Match) &&
                !pp.Match.Equals(opp.Match))
                continue;
            bool isWin = false;
            if (pp.Match.Equals(opp.Match))
            {
                if (pp.Size() != opp.Size())
                    continue;
                isWin = pp.FirstValueCard.WeightOrder > opp.FirstValueCard.WeightOrder;
            }
            if (pp.Match.IsContainDefeatMatch(opp.Match))
            {
                isWin = true;
            }
            if (isWin)
            {
                PatternPlayer newPlayer = GetPlayerClone(player);
                newPlayer.RemoveCards(pp);
                List<AIPattern> newMiniAis = GetMinAiPattern(newPlayer);
                //修改allAis中的为统一出牌策略
                if (pap.Lose == 0)
                {
                    int winNum = 0;
                    foreach (AIPattern pap2 in newMiniAis)
                    {
                        if (pap2.Lose == 0)
                        {
                            winNum++;
                        }
                    }
                    //胜者 则优先出牌，不再往下走
                    if (winNum >= newMiniAis.Count - 1)
                    {
                        return pp;
                    }
                }
                int pw = 0;
                int ls = 0;
                foreach (AIPattern pap2 in newMiniAis)
                {
                    pw += pap2.Win;
                    ls += pap2.Lose;
                }
                // Example: pwLose 8 before and 5 after playing this answer give an increment of 3;
                // an answer that raises losses goes negative and cannot pass the starting maximum
                // of 0 unless a bonus lifts it.
                int incrementTmp = pwLose - ls;

                // Near the end of an opponent's hand, an answer is rewarded by WeightOrder times
                // its size, and force makes sure something is played.
                if (playerMinCardNum <= 3)
                {
                    if ((pp.Size() <= playerMinCardNum && pp.FirstValueCard.WeightOrder > playerMinWeightOrder) || (pp.Size() > playerMinCardNum))
                        incrementTmp += pp.FirstValueCard.WeightOrder * pp.Size();
                    force = true;
                }

                // Uses the same fewest-cards count as the check above; strong types get the same
                // kind of reward and also force a play.
                if (IsFool(pp, playerMinCardNum))
                {
                    incrementTmp += pp.FirstValueCard.WeightOrder * pp.Size();
                    force = true;
                }

                if (pap.pattern.Match.GetPatternType() == PatternType.Sequence)
                {
                    incrementTmp += 20;
                }

                // With >=, a later candidate with the same increment replaces an earlier one.
                if (incrementTmp >= incrementMax)
                {
                    incrementMax = incrementTmp;
                    recommend = pap;
                }

            }//end 打牌赢
        }
        //增量未到临界点 以及最大牌值 则不出牌
        if (recommend != null)
        {
            // Without force, the chosen answer is sometimes held back: from 0 to 99, below 20
            // means a 20% chance of passing; when the value card's Point is below 3 the range is 0
            // to 39, a 50% chance. force is set by any beating candidate checked above, not only
            // the chosen one.
            if (!force)
            {
                //最大策略不出牌
                int random = _random.Next(0, 100);

                if (recommend.pattern.FirstValueCard.Point < 3)
                {
                    random = _random.Next(0, 40);
                }
                if (random < 20)
                {
                    recommend = null;
                }
            }
        }
        
        if (recommend == null)
            return null;
        return recommend.pattern;
    }


    Pattern Think(int[] discardIds, int dir, PatternPlayer player)
    {
        // No cards on the table means this player leads.
        if (discardIds == null || discardIds.Length == 0)
            return Discard(player);
        CardGroup group = new CardGroup(discardIds);
        // The discard is identified by the first matcher in _matches order that fits it; cards
        // that no matcher recognises yield null, a pass.
        foreach(PatternMatch pm in _matches)
        {
            if (pm.IsMatchPattern(group))
            {
                Pattern pp = new Pattern(group, pm);
                return Defeat(pp, dir, player);
            }
        }
        return null;
    }

    /// 计算AI 出牌 参数含义 0.出牌数时判断 1.当前出牌人 2.玩家数组
    ///
    /// *注意* 
    ///
    /// .Lua调用C#方法回调lua函数会有闪退：解决方法
    /// C# 新开一个线程，thread执行C#计算，计算结束后，返回结果，在mainthread获得计算结果后，回调lua。
    public void GetAIDiscard(int[] discardIds, int currDir, LuaPlayerCard[] players)
    {
        //开启线程 QueueUserWorkItem会重用已有线程执行任务
        System.Threading.ThreadPool.QueueUserWorkItem(delegate(object o) {
            // Runs on a pool thread: the ring is rebuilt from players on every call and the result
            // is handed to the main thread only through Result, so Update can call back into Lua
            // safely.
            PatternPlayer curPlayer = InitPlayer(currDir, players);
            Pattern retPattern = Think(discardIds, currDir, curPlayer);
            // A pass or an empty lead gives a zero-length array.
            List<int> resultIds = new List<int>();
            if (retPattern != null)
            {
                foreach (Card c in retPattern.GetCards())
                {
                    resultIds.Add(c.Id);
                }
            }
            Result = resultIds.ToArray();
        });
    }

    /// <summary>
    /// 计算手牌价值
    /// </summary>
    /// <param name="cards"></param>
    public void GetHandCardValue(LuaPlayerCard[] cards)
    {
        //开启线程 QueueUserWorkItem会重用已有线程执行任务
        System.Threading.ThreadPool.QueueUserWorkItem(delegate(object o)
        {
            // Values come out in the same order as the cards array. Each one is the sum of
            // GetCalculatePatternValue over that hand's fewest-pattern split.
            List<int> valueList = new List<int>();
            foreach (LuaPlayerCard c in cards)
            {
                int value = 0;
                // A fresh group is built for each hand because GetMinHandsMatch may remove cards
                // from the group it is given.
                CardGroup cardGroup = new CardGroup(c.cardIds);
                List<Pattern> hands = GetMinHandsMatch(cardGroup, new List<Pattern>());
                foreach (Pattern p in hands)
                {
                    value += p.GetCalculatePatternValue();
                }
                valueList.Add(value);
            }
            Result = valueList.ToArray();
        });
    }
}
