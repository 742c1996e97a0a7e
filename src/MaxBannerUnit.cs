/*
 * Drives one MAX banner ad unit from a Unity component: Init stores the unit id and placement,
 * which every later SDK call and event filter uses, so it must run first. InitializeBannerAds
 * creates the banner and listens to the SDK's banner events; results go to callback, and a failed
 * load tries again after retryTime seconds.
 */
using System;
using UnityEngine;
using SLua;

/// 横幅广告位
[CustomLuaClass]
public class MaxBannerUnit : MonoBehaviour
{
    public float retryTime = 30f;
    public Color backgroundColor;
    public MaxSdkBase.BannerPosition bannerPos = MaxSdkBase.BannerPosition.BottomCenter;
    //广告事件回调(事件名, 广告位, 错误码)
    public Action<string, string, int> callback;

    private string adUnitId;
    private string placement;

    public void Init(string adUnitId, string placement)
    {
        this.adUnitId = adUnitId;
        this.placement = placement;
    }

    public void InitializeBannerAds()
    {
        // Removing before adding keeps a single subscription when a failed load calls this method
        // again.
        MaxSdkCallbacks.OnBannerAdLoadedEvent -= OnBannerAdLoadedEvent;
        MaxSdkCallbacks.OnBannerAdLoadFailedEvent -= OnBannerAdLoadFailedEvent;
        MaxSdkCallbacks.OnBannerAdLoadedEvent += OnBannerAdLoadedEvent;
        MaxSdkCallbacks.OnBannerAdLoadFailedEvent += OnBannerAdLoadFailedEvent;

        MaxSdk.CreateBanner(adUnitId, bannerPos);
        MaxSdk.SetBannerBackgroundColor(adUnitId, backgroundColor);
        MaxSdk.SetBannerPlacement(adUnitId, placement);
    }

    public void ShowAds()
    {
        MaxSdk.ShowBanner(adUnitId);
    }

    public void HideAds()
    {
        MaxSdk.HideBanner(adUnitId);
    }

    public void DestroyBanner()
    {
        MaxSdk.DestroyBanner(adUnitId);
    }

    private void OnBannerAdLoadedEvent(string adUnitId)
    {
        // The SDK events are static and shared by every banner unit, so events for other ids are
        // ignored.
        if (adUnitId != this.adUnitId)
            return;
        if (callback != null)
            callback("OnBannerAdLoaded", adUnitId, 0);
    }

    private void OnBannerAdLoadFailedEvent(string adUnitId, int errorCode)
    {
        if (adUnitId != this.adUnitId)
            return;
        if (callback != null)
            callback("OnBannerAdLoadFailed", adUnitId, errorCode);
        //隔一段时间重新加载
        Invoke("InitializeBannerAds", retryTime);
    }

    /// <summary>
    /// Unsubscribes so the static events stop calling this destroyed component.
    /// </summary>
    void OnDestroy()
    {
        MaxSdkCallbacks.OnBannerAdLoadedEvent -= OnBannerAdLoadedEvent;
        MaxSdkCallbacks.OnBannerAdLoadFailedEvent -= OnBannerAdLoadFailedEvent;
    }
}
