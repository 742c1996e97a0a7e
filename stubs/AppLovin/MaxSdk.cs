// Stand-in for the AppLovin MAX Unity plug-in (MaxSdk, MaxSdkBase, MaxSdkCallbacks): no ad network can be reached, so every banner load fails with no fill.
using System;
using System.Collections.Generic;
using UnityEngine;

public class MaxSdkBase
{
    public enum BannerPosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        Centered,
        CenterLeft,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}

public class MaxSdk : MaxSdkBase
{
    const int NoFill = 204;

    static string _sdkKey;
    static bool _isInitialized;
    static readonly HashSet<string> _banners = new HashSet<string>();

    public static void SetSdkKey(string sdkKey)
    {
        _sdkKey = sdkKey;
    }

    public static void InitializeSdk()
    {
        // Immediate here and true whenever a key is set; the real plug-in initializes
        // asynchronously and reports completion by event.
        _isInitialized = !string.IsNullOrEmpty(_sdkKey);
    }

    public static bool IsInitialized()
    {
        return _isInitialized;
    }

    /// <summary>
    /// Does nothing, like the other empty methods below; the real plug-in passes these to the
    /// native SDK.
    /// </summary>
    public static void SetIsAgeRestrictedUser(bool isAgeRestrictedUser)
    {
    }

    public static void SetHasUserConsent(bool hasUserConsent)
    {
    }

    public static void ShowMediationDebugger()
    {
    }

    public static void CreateBanner(string adUnitIdentifier, BannerPosition bannerPosition)
    {
        _banners.Add(adUnitIdentifier);
        Host.QueueOnMainThread(() =>
        {
            if (_banners.Contains(adUnitIdentifier))
                MaxSdkCallbacks.RaiseBannerAdLoadFailed(adUnitIdentifier, NoFill);
        });
    }

    public static void SetBannerBackgroundColor(string adUnitIdentifier, Color color)
    {
    }

    public static void SetBannerPlacement(string adUnitIdentifier, string placement)
    {
    }

    public static void ShowBanner(string adUnitIdentifier)
    {
    }

    public static void HideBanner(string adUnitIdentifier)
    {
    }

    public static void DestroyBanner(string adUnitIdentifier)
    {
        _banners.Remove(adUnitIdentifier);
    }
}

public static class MaxSdkCallbacks
{
    public static event Action<string> OnBannerAdLoadedEvent;
    public static event Action<string, int> OnBannerAdLoadFailedEvent;

    internal static void RaiseBannerAdLoadFailed(string adUnitIdentifier, int errorCode)
    {
        if (OnBannerAdLoadFailedEvent != null)
            OnBannerAdLoadFailedEvent(adUnitIdentifier, errorCode);
    }
}
