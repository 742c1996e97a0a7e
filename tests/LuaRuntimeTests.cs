/*
 * Checks how the Lua binding handles objects, enums and errors, using a fresh LuaState per test
 * that WithLua creates and disposes. Scripts build LuaPlayerCard values, read enum globals,
 * trigger argument errors and assign Lua functions to a C# delegate field. Each result is cast
 * back and compared in C#.
 */
using SLua;
using UnityEngine;
using Xunit;

public class LuaRuntimeTests
{
    /// <summary>
    /// Returns the body's result, so tests that need no value return 0. The finally disposes the
    /// state even when the body throws.
    /// </summary>
    static T WithLua<T>(System.Func<LuaState, T> body)
    {
        var state = new LuaState();
        try
        {
            return body(state);
        }
        finally
        {
            state.Dispose();
        }
    }

    [Fact]
    public void ScriptBuildsPlayerCardReadsAndSetsFields()
    {
        WithLua(state =>
        {
            var got = (string)state.doString(@"
                card = LuaPlayerCard(1, 2, {21, 42})
                local s = card.playerId .. ' ' .. card.dir .. ' ' .. #card.cardIds .. ' ' .. card.cardIds[2]
                card.dir = 3
                card.cardIds = {81, 82, 3}
                return s");
            // The string is built before the fields change, so it shows the constructor values: id
            // 1, dir 2, two card ids, second id 42.
            Assert.Equal("1 2 2 42", got);
            var card = (LuaPlayerCard)state["card"];
            Assert.Equal(3, card.dir);
            Assert.Equal(new[] { 81, 82, 3 }, card.cardIds);
            // the same C# object comes back as the same userdata
            state["again"] = card;
            Assert.Equal(true, state.doString("return again == card"));
            return 0;
        });
    }

    [Theory]
    [InlineData("FontStyle.Bold", (int)FontStyle.Bold)]
    [InlineData("NetworkReachability.NotReachable", (int)NetworkReachability.NotReachable)]
    [InlineData("BHTTPMethods.Post", (int)BestHTTP.HTTPMethods.Post)]
    public void EnumTablesAreGlobals(string expr, int value)
    {
        // Lua integers come back boxed as long, so the int is widened before comparing.
        Assert.Equal((long)value, WithLua(state => state.doString("return " + expr)));
    }

    [Theory]
    [InlineData("LuaPlayerCard('one', 2, {})", "expect Int32 at arg 2")]
    [InlineData("LuaPlayerCard(1, 2, {'x'})", "expect Int32[] at arg 4, item 1 is string")]
    [InlineData("MaxBannerUnit()", "MaxBannerUnit has no constructor")]
    public void BindingErrorIsALuaErrorThatPcallCatches(string call, string message)
    {
        var got = (string)WithLua(state => state.doString(
            "local ok, msg = pcall(function() local r = " + call + " return r end) assert(not ok) return msg"));
        Assert.Contains(message, got);
    }

    [Fact]
    public void UncaughtLuaErrorThrowsLuaException()
    {
        var e = Assert.Throws<LuaException>(() => WithLua(state => state.doString("card = LuaPlayerCard(1, 'x', {})")));
        // The reported index is one more than the argument's place in the call: the second
        // argument, 'x', is reported as arg 3.
        Assert.Contains("expect Int32 at arg 3", e.Message);
    }

    [Fact]
    public void LuaFunctionAsBannerCallbackAddsAndRemoves()
    {
        var unit = new GameObject("banner").AddComponent<MaxBannerUnit>();
        WithLua(state =>
        {
            state["banner"] = unit;
            state.doString(@"
                calls = {}
                function f(ev, id, code) calls[#calls + 1] = ev .. ':' .. id .. ':' .. code end
                function g(ev) calls[#calls + 1] = 'g' end
                banner.callback = f");
            unit.callback("OnBannerAdLoadFailed", "unit-1", 204);
            // Adds g and then f again to a delegate that already holds f, so call A runs f, g, f.
            state.doString("banner.callback = {'+=', g} banner.callback = {'+=', f}");
            unit.callback("A", "u", 1);
            // Removing f twice takes out both copies, so call B logs only g.
            state.doString("banner.callback = {'-=', f} banner.callback = {'-=', f}");
            unit.callback("B", "u", 2);
            Assert.Equal("OnBannerAdLoadFailed:unit-1:204 A:u:1 g A:u:1 g",
                state.doString("return table.concat(calls, ' ')"));

            // a Lua error inside the callback is reported, not thrown into C#
            state.doString("banner.callback = function() error('boom') end");
            unit.callback("C", "u", 3);
            // The Lua stack is empty again after the failing callback, so the error left no values
            // behind.
            Assert.Equal(0, LuaDLL.lua_gettop(state.L));
            return 0;
        });
    }
}
