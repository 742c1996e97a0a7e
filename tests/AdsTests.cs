/*
 * Drives the ad scripts from Lua through an SLua LuaState. One test checks that the shared manager
 * keeps the key passed to Init while a newly made one has none. The other checks that a banner
 * unit's Lua callback hears a load failure with code 204, then hears it again after the retry
 * time. Each test disposes its state in a finally block.
 */
using System.Diagnostics;
using SLua;
using UnityEngine;
using Xunit;

public class AdsTests
{
    [Fact]
    public void InitFromLua()
    {
        var state = new LuaState();
        try
        {
            state.doString("MaxAdsManager.SharedInstance():Init('sdk-key')");
            Assert.Equal(true, state.doString("return MaxAdsManager.SharedInstance():IsInit()"));
            Assert.Equal("sdk-key", state.doString("return MaxAdsManager.SharedInstance():GetSdkKey()"));
            // Calling the class makes a fresh instance rather than the shared one, so no key was
            // ever set and Lua's nil comes back as null.
            Assert.Null(state.doString("return MaxAdsManager():GetSdkKey()"));
        }
        finally
        {
            state.Dispose();
        }
    }

    [Fact]
    public void BannerHearsNoFillAndRetriesAfterRetryTime()
    {
        var unit = new GameObject("banner").AddComponent<MaxBannerUnit>();
        var state = new LuaState();
        try
        {
            state["unit"] = unit;
            state.doString(@"heard = {}
unit.retryTime = 0.2
unit:Init('banner-1', 'home')
unit.callback = function(e, id, code) heard[#heard + 1] = e .. ' ' .. id .. ' ' .. code end
unit:InitializeBannerAds()");
            Assert.Equal(0L, state.doString("return #heard"));
            Host.RunFrame();
            Host.RunFrame();
            Assert.Equal("OnBannerAdLoadFailed banner-1 204", state.doString("return table.concat(heard, ',')"));

            var clock = Stopwatch.StartNew();
            // Polls one frame every 10 ms, for at most 3 seconds, until a second report arrives,
            // which leaves ample real time for the 0.2-second retry.
            while ((long)state.doString("return #heard") < 2 && clock.Elapsed.TotalSeconds < 3)
            {
                Host.RunFrame();
                Thread.Sleep(10);
            }
            Assert.Equal("OnBannerAdLoadFailed banner-1 204", state.doString("return heard[2]"));
        }
        finally
        {
            // Destroying the banner's GameObject stops the unit from receiving frames in later
            // tests, since every test shares the same Host.
            UnityEngine.Object.Destroy(unit.gameObject);
            state.Dispose();
        }
    }
}
