/*
 * One shared instance, marked for SLua binding, wraps the AppLovin MAX SDK: Init keeps the key and
 * starts the SDK, and the other methods pass straight through.
 */
using SLua;

/// AppLovin MAX 广告管理
[CustomLuaClass]
public class MaxAdsManager
{
    private static MaxAdsManager _instance = null;

    private string sdkKey;

    public static MaxAdsManager SharedInstance()
    {
        // Created on the first call and reused after that.
        if (_instance == null)
        {
            _instance = new MaxAdsManager();
        }
        return _instance;
    }

    public void Init(string sdkKey)
    {
        this.sdkKey = sdkKey;
        // The key must reach the SDK before InitializeSdk, which starts up with it.
        MaxSdk.SetSdkKey(sdkKey);
        MaxSdk.InitializeSdk();
    }

    public bool IsInit()
    {
        return MaxSdk.IsInitialized();
    }

    public string GetSdkKey()
    {
        return sdkKey;
    }

    public void SetIsAgeRestrictedUser(bool isAgeRestrictedUser)
    {
        MaxSdk.SetIsAgeRestrictedUser(isAgeRestrictedUser);
    }

    public void SetHasUserConsent(bool hasUserConsent)
    {
        MaxSdk.SetHasUserConsent(hasUserConsent);
    }

    public void ShowMediationDebugger()
    {
        MaxSdk.ShowMediationDebugger();
    }
}
