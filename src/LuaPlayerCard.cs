/*
 * Carries one player's seat direction and card ids from Lua into the AI; InitPlayer uses dir to
 * link the seats in a ring and skips entries whose cardIds is null.
 */
using SLua;

/// 玩家手牌数据
[CustomLuaClass]
public class LuaPlayerCard
{
    public int playerId;
    public int dir;
    public int[] cardIds;

    public LuaPlayerCard(int playerId, int dir, int[] cards)
    {
        this.playerId = playerId;
        this.dir = dir;
        cardIds = cards;
    }
}
