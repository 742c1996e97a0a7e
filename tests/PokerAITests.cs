/*
 * Tests the card AI and its pattern matchers, both directly and through the Lua binding. The
 * constructor sets the suit order with Card.SetRule before each test. Ask installs an OnThinkOver
 * handler on the shared GZPokerAI instance, makes one request and pumps Host frames until the
 * handler delivers a result, so AI answers are read only after frames run. Matcher maps each
 * PatternType to a matcher, and the theories check recognition, listing, defeat and value rules
 * against fixed card ids.
 */
using System.Diagnostics;
using SLua;
using UnityEngine;
using Xunit;

public class PokerAITests
{
    // Seats 1-4; with currDir 2 the AI must lead its 3 (23), not its ace (41).
    static readonly int[][] Hands =
    {
        new[] { 24, 44, 64, 84, 26, 46, 66 }, new[] { 23, 45, 67, 89, 31, 53, 41 },
        new[] { 28, 48, 68, 88, 30, 50, 70 }, new[] { 32, 52, 72, 92, 33, 51, 71 },
    };

    /// <summary>
    /// xUnit builds a new instance for each test, so the suit order is set again before each one.
    /// </summary>
    public PokerAITests()
    {
        Card.SetRule(new List<CardColor> { CardColor.Spade, CardColor.Club, CardColor.Diamond, CardColor.Heart });
    }

    /// <summary>
    /// Seat and direction both take the hand's 1-based position in the list, so hand i belongs to
    /// seat i + 1.
    /// </summary>
    static LuaPlayerCard[] Players(params int[][] hands) =>
        hands.Select((h, i) => new LuaPlayerCard(i + 1, i + 1, h)).ToArray();

    static void RunFramesUntil(Func<bool> done)
    {
        var clock = Stopwatch.StartNew();
        // Pumps frames with a 1 ms pause until done holds or 30 seconds pass. The final assert
        // turns a timeout into a failure with a message.
        while (!done() && clock.Elapsed < TimeSpan.FromSeconds(30))
        {
            Host.RunFrame();
            Thread.Sleep(1);
        }
        Assert.True(done(), "OnThinkOver was not called");
    }

    static int[] Ask(Action<GZPokerAI> request)
    {
        // The AI is one shared instance, so each Ask replaces the previous OnThinkOver handler and
        // captures only its own request's result.
        GZPokerAI ai = GZPokerAI.SharedInstance();
        int[] result = null;
        ai.OnThinkOver = r => result = r;
        request(ai);
        RunFramesUntil(() => result != null);
        return result;
    }

    /// <summary>
    /// Any type not listed, such as Four, falls to FourPatternMatch.
    /// </summary>
    static PatternMatch Matcher(PatternType type) => type switch
    {
        PatternType.Single => new SinglePatternMatch(),
        PatternType.Single2 => new Single2PatternMatch(),
        PatternType.Pair => new PairPatternMatch(),
        PatternType.Double2 => new Double2PatternMatch(),
        PatternType.Three => new ThreePatternMatch(),
        PatternType.Three2 => new Three2PatternMatch(),
        PatternType.Sequence => new SequencePatternMatch(),
        PatternType.ThreePair => new ThreePairPatternMatch(),
        PatternType.FourPair => new FourPairPatternMatch(),
        _ => new FourPatternMatch(),
    };

    /// <summary>
    /// Builds one matcher per enum value, so a group counts as recognised if any pattern type
    /// accepts it.
    /// </summary>
    static PatternMatch[] AllMatchers() => Enum.GetValues<PatternType>().Select(Matcher).ToArray();

    /// <summary>
    /// Joins the ids in the group's own GetCards order, which CardGroupOrdersByPointAndByWeight
    /// pins down.
    /// </summary>
    static string Ids(CardGroup g) => string.Join(",", g.GetCards().Select(c => c.Id));

    /// <summary>
    /// Checks that the move is non-empty, uses only cards from the given hand and forms some
    /// pattern. It does not judge how good the move is.
    /// </summary>
    static void AssertRecognisedFrom(int[] ids, int[] hand)
    {
        Assert.NotEmpty(ids);
        Assert.All(ids, id => Assert.Contains(id, hand));
        Assert.Contains(AllMatchers(), m => m.IsMatchPattern(new CardGroup(ids)));
    }

    [Fact]
    public void LeadIsARecognisedPatternFromTheHand()
    {
        // An empty discard makes the AI lead. currDir 3 is the seat holding Hands[2], the hand the
        // lead is checked against.
        int[] lead = Ask(ai => ai.GetAIDiscard(new int[0], 3, Players(Hands)));
        AssertRecognisedFrom(lead, Hands[2]);
    }

    [Fact]
    public void DefenceWithCurrentPlayerFirstBeatsTheDiscard()
    {
        // An opponent with 2 cards forces a play, so the AI cannot pass at random.
        int[][] hands = { new[] { 25, 45, 67, 89, 31, 53, 41 }, new[] { 28, 48 }, new[] { 30, 50, 70, 32, 52, 72 }, new[] { 33, 51, 71, 34, 54 } };
        int[] discardIds = { 23 };
        // Seat 1 must answer the single 23. The answer must come from hands[0], and some matcher
        // must find in it a pattern that beats the discard.
        int[] answer = Ask(ai => ai.GetAIDiscard(discardIds, 1, Players(hands)));

        AssertRecognisedFrom(answer, hands[0]);
        var discard = new Pattern(new CardGroup(discardIds), new SinglePatternMatch());
        Assert.Contains(AllMatchers(), m => m.GetDefeatPattern(new CardGroup(answer), discard) != null);
    }

    [Fact]
    public void HandValuesComeInThePlayersOrder()
    {
        // single 3 (0), four 4s (7 + 98), the top 2 (51), three 3s (2)
        int[] values = Ask(ai => ai.GetHandCardValue(Players(new[] { 23 }, new[] { 24, 44, 64, 84 }, new[] { 82 }, new[] { 23, 43, 63 })));
        Assert.Equal(new[] { 0, 105, 51, 2 }, values);
    }

    [Fact]
    public void LeadReceivedInLuaThroughTheBinding()
    {
        var state = new LuaState();
        try
        {
            // Builds the same deal as Hands in Lua, with a Lua function as OnThinkOver. With
            // currDir 2 the lead arrives as a Lua table.
            state.doString(@"
                local ai = GZPokerAI.SharedInstance()
                ai.OnThinkOver = function(ids) lead = ids end
                local hands = { {24,44,64,84,26,46,66}, {23,45,67,89,31,53,41}, {28,48,68,88,30,50,70}, {32,52,72,92,33,51,71} }
                local players = {}
                for i, h in ipairs(hands) do players[i] = LuaPlayerCard(i, i, h) end
                ai:GetAIDiscard({}, 2, players)");
            RunFramesUntil(() => state["lead"] != null);
            var lead = (LuaTable)state["lead"];
            // Lua tables are 1-based and their numbers come back as long. A nil lead[2] shows that
            // the lead is a single card.
            Assert.Equal(23L, lead[1]);
            Assert.Null(lead[2]);
        }
        finally
        {
            // Clears the handler on the shared AI so that it keeps no function belonging to the
            // disposed state.
            GZPokerAI.SharedInstance().OnThinkOver = null;
            state.Dispose();
        }
    }

    [Fact]
    public void LeadIsTheThreeNotTheAce()
    {
        // A null discard also makes the AI lead, just as an empty array does.
        Assert.Equal(new[] { 23 }, Ask(ai => ai.GetAIDiscard(null, 2, Players(Hands))));
    }

    [Theory]
    [InlineData(PatternType.Single, new[] { 21 }, true)]
    [InlineData(PatternType.Single, new[] { 22 }, false)]
    [InlineData(PatternType.Single2, new[] { 82 }, true)]
    [InlineData(PatternType.Pair, new[] { 23, 43 }, true)]
    [InlineData(PatternType.Pair, new[] { 22, 42 }, false)]
    [InlineData(PatternType.Double2, new[] { 22, 42 }, true)]
    [InlineData(PatternType.Three, new[] { 23, 43, 63 }, true)]
    [InlineData(PatternType.Three, new[] { 22, 42, 62 }, true)]
    [InlineData(PatternType.Three2, new[] { 22, 42, 62 }, true)]
    [InlineData(PatternType.Three2, new[] { 23, 43, 63 }, false)]
    [InlineData(PatternType.Sequence, new[] { 21, 33, 52 }, true)]
    [InlineData(PatternType.Sequence, new[] { 33, 21, 22 }, false)]
    [InlineData(PatternType.Sequence, new[] { 23, 24, 26 }, false)]
    [InlineData(PatternType.ThreePair, new[] { 25, 43, 24, 44, 23, 45 }, true)]
    [InlineData(PatternType.ThreePair, new[] { 23, 43, 24, 44, 26, 46 }, false)]
    [InlineData(PatternType.FourPair, new[] { 33, 53, 21, 41, 32, 52, 31, 51 }, true)]
    [InlineData(PatternType.FourPair, new[] { 33, 53, 21, 41, 32, 52, 30, 50 }, false)]
    [InlineData(PatternType.Four, new[] { 23, 43, 63, 83 }, true)]
    [InlineData(PatternType.Four, new[] { 23, 43, 63, 84 }, false)]
    public void MatcherRecognises(PatternType type, int[] ids, bool expected)
    {
        // Each case builds a fresh matcher and a CardGroup from the ids, and only IsMatchPattern's
        // boolean is compared.
        Assert.Equal(expected, Matcher(type).IsMatchPattern(new CardGroup(ids)));
    }

    [Theory]
    [InlineData(PatternType.Single, new[] { 23, 43, 24, 22 }, "43 24")]
    [InlineData(PatternType.Single2, new[] { 22, 82, 23 }, "82")]
    [InlineData(PatternType.Pair, new[] { 23, 43, 63, 24, 22, 42 }, "43,63")]
    [InlineData(PatternType.Double2, new[] { 22, 42, 62 }, "42,62")]
    [InlineData(PatternType.Three, new[] { 23, 43, 63, 83, 22, 42, 62 }, "43,63,83")]
    [InlineData(PatternType.Three2, new[] { 22, 42, 62, 82 }, "42,62,82")]
    [InlineData(PatternType.Sequence, new[] { 23, 24, 45, 26, 22 }, "23,24,45 24,45,26 23,24,45,26")]
    [InlineData(PatternType.ThreePair, new[] { 23, 43, 24, 44, 25, 45, 26, 46 }, "23,43,24,44,25,45 24,44,25,45,26,46")]
    [InlineData(PatternType.FourPair, new[] { 23, 43, 24, 44, 25, 45, 26, 46, 28, 48 }, "23,43,24,44,25,45,26,46")]
    [InlineData(PatternType.Four, new[] { 23, 43, 63, 83, 24 }, "23,43,63,83")]
    public void MatcherListsPatterns(PatternType type, int[] ids, string expected)
    {
        // GetPatterns lists each group the matcher finds in the hand. Groups are joined by spaces
        // and ids by commas, so the Sequence case expects three groups: two of three cards and one
        // of four.
        var patterns = Matcher(type).GetPatterns(new CardGroup(ids));
        Assert.Equal(expected, string.Join(" ", patterns.Select(Ids)));
    }

    [Theory]
    [InlineData(PatternType.Single, new[] { 43 }, PatternType.Single, new[] { 23 }, true)]
    [InlineData(PatternType.Single, new[] { 23 }, PatternType.Single, new[] { 43 }, false)]
    [InlineData(PatternType.Single, new[] { 23 }, PatternType.Single, new[] { 23 }, false)]
    [InlineData(PatternType.Pair, new[] { 24, 44 }, PatternType.Pair, new[] { 63, 83 }, true)]
    [InlineData(PatternType.Sequence, new[] { 24, 25, 26 }, PatternType.Sequence, new[] { 23, 24, 25, 26 }, false)]
    [InlineData(PatternType.Three, new[] { 24, 44, 64 }, PatternType.Three, new[] { 43, 63, 83 }, true)]
    [InlineData(PatternType.Single2, new[] { 22 }, PatternType.Single, new[] { 81 }, true)]
    [InlineData(PatternType.Single2, new[] { 82 }, PatternType.Single2, new[] { 22 }, false)]
    [InlineData(PatternType.Three2, new[] { 22, 42, 62 }, PatternType.Three, new[] { 21, 41, 61 }, true)]
    [InlineData(PatternType.ThreePair, new[] { 23, 43, 24, 44, 25, 45 }, PatternType.Single2, new[] { 82 }, true)]
    [InlineData(PatternType.ThreePair, new[] { 23, 43, 24, 44, 25, 45 }, PatternType.Double2, new[] { 22, 42 }, false)]
    [InlineData(PatternType.Four, new[] { 23, 43, 63, 83 }, PatternType.Double2, new[] { 62, 82 }, true)]
    [InlineData(PatternType.Four, new[] { 23, 43, 63, 83 }, PatternType.Four, new[] { 24, 44, 64, 84 }, false)]
    [InlineData(PatternType.FourPair, new[] { 23, 43, 24, 44, 25, 45, 26, 46 }, PatternType.Four, new[] { 21, 41, 61, 81 }, true)]
    public void DefeatByTheMatchersRules(PatternType type, int[] hand, PatternType discardType, int[] discard, bool beats)
    {
        // The discard is wrapped in a Pattern with its own matcher, so cases can set one type
        // against another, such as a Four against a Double2. Beating means GetDefeatPattern
        // returns non-null.
        var discardPattern = new Pattern(new CardGroup(discard), Matcher(discardType));
        Assert.Equal(beats, Matcher(type).GetDefeatPattern(new CardGroup(hand), discardPattern) != null);
    }

    [Theory]
    [InlineData(PatternType.ThreePair, new[] { 23, 43, 24, 44, 25, 45 }, 51, 9 + 51)]
    [InlineData(PatternType.Four, new[] { 24, 44, 64, 84 }, 47 + 51, 7 + 98)]
    [InlineData(PatternType.FourPair, new[] { 23, 43, 24, 44, 25, 45, 26, 46 }, 47 + 2 * 51, 13 + 149)]
    public void BombValuesUseTheTopCardsWeights(PatternType type, int[] ids, int typeValue, int patternValue)
    {
        // The type value comes from the matcher with no cards, and the pattern value from a
        // Pattern over the given ids. For the Four case, 7 + 98 = 105, the same value
        // HandValuesComeInThePlayersOrder expects.
        Assert.Equal(typeValue, Matcher(type).GetCalculatePatternValue());
        Assert.Equal(patternValue, new Pattern(new CardGroup(ids), Matcher(type)).GetCalculatePatternValue());
    }

    [Fact]
    public void CardGroupOrdersByPointAndByWeight()
    {
        var group = new CardGroup(new[] { 82, 21, 43, 33, 23 });
        // GetCards and GetCardsByWeight put the same five cards in two different orders: 82 comes
        // first by point but last by weight.
        Assert.Equal("82,23,43,33,21", Ids(group));
        Assert.Equal(new[] { 23, 43, 33, 21, 82 }, group.GetCardsByWeight().Select(c => c.Id));
    }
}
