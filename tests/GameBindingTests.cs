/*
 * Drives Unity components through a Lua state and checks the values that cross back into C#. Each
 * test registers C# objects as Lua globals, runs a script with doString, and then either casts the
 * returned value or reads the object to compare. The state is disposed in finally, so each test
 * works on its own state.
 */
using SLua;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameBindingTests
{
    [Theory]
    [InlineData("blue", 0f, 0f, 1f)]
    [InlineData("missing", 1f, 1f, 1f)]
    public void HolderLookupAndCanvasRatioFromLua(string key, float r, float g, float b)
    {
        // The holder's dic is searched by key. The "missing" case expects white with alpha 1,
        // which is what the lookup must give when no entry matches.
        var holder = new GameObject("colors").AddComponent<GZColorHolder>();
        holder.dic = new[]
        {
            new ColorDic { key = "red", color = new Color(1f, 0f, 0f, 1f) },
            new ColorDic { key = "blue", color = new Color(0f, 0f, 1f, 1f) },
        };
        // The screen is set to 1920x1080 before the ratio check, so CalculateRatio sees a 16:9
        // screen.
        Screen.SetResolution(1920, 1080, false);
        var state = new LuaState();
        try
        {
            state["holder"] = holder;
            state["key"] = key;
            // The Color comes back from Lua boxed and is unboxed by the cast. Alpha is expected to
            // be 1 in both cases.
            var color = (Color)state.doString("return holder:GetColorByKey(key)");
            Assert.Equal(new Color(r, g, b, 1f), color);

            // 16:9 lies between 4:3 (0, match width) and 2436:1125 (1, match height)
            var ratio = state.doString("return CanvasAdapt.CalculateRatio(2436, 1125, 4, 3)");
            // Only three decimal places are compared, so about 0.534 is what must come back.
            Assert.Equal(0.5342, (double)ratio, 3);
        }
        finally
        {
            state.Dispose();
        }
    }

    [Fact]
    public void LocalizationTextSetTextFromLua()
    {
        var go = new GameObject("label");
        var label = go.AddComponent<GZLocalizationText>();
        var state = new LuaState();
        try
        {
            state["label"] = label;
            state.doString("label:SetText('Xin chào')");
            Assert.Equal("Xin chào", go.GetComponent<Text>().text);
        }
        finally
        {
            state.Dispose();
        }
    }

    [Fact]
    public void HolderValuesReadFieldsInLuaAndGoBackAsThemselves()
    {
        var vectors = new GameObject("seats").AddComponent<GZVector3Holder>();
        vectors.dic = new[] { new Vector3Dic { key = "seat2", vector3 = new Vector3(1.5f, -2f, 3f) } };
        var colors = new GameObject("colors").AddComponent<GZColorHolder>();
        var felt = new Color(0f, 0.5f, 0.25f, 1f);
        colors.dic = new[] { new ColorDic { key = "felt", color = felt } };
        var banner = new GameObject("banner").AddComponent<MaxBannerUnit>();
        var state = new LuaState();
        try
        {
            state["vh"] = vectors;
            state["ch"] = colors;
            state["banner"] = banner;
            // The script reads Vector3 and Color fields as plain Lua values. It also assigns the
            // Color to a MaxBannerUnit field, which must arrive in C# as an equal Color.
            var read = state.doString(@"local v, c = vh:GetVector3ByKey('seat2'), ch:GetColorByKey('felt')
banner.backgroundColor = c
return table.concat({v.x, v.y, v.z, c.r, c.g, c.b, c.a, tostring(v.w)}, ' ')");
            // The whole values print as -2.0 and 3.0, so the fields reach Lua as floats. v.w is
            // nil because no such field is bound on Vector3.
            Assert.Equal("1.5 -2.0 3.0 0.0 0.5 0.25 1.0 nil", read);
            Assert.Equal(felt, banner.backgroundColor);
        }
        finally
        {
            UnityEngine.Object.Destroy(banner.gameObject);
            state.Dispose();
        }
    }
}
