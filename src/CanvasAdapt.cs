using UnityEngine;
using UnityEngine.UI;
using SLua;

[SLua.CustomLuaClass]
public class CanvasAdapt : MonoBehaviour {

    [SerializeField]
    private Transform iphonexTrans;

    [SerializeField]
    private CanvasScaler scaler;

    private Transform tm;

    bool isIphonex = false;

    [SerializeField]
    float maxWidth = 2436;

    [SerializeField]
    float maxHeight = 1125;

    [SerializeField]
    float minWidth = 4;

    [SerializeField]
    float minHeight = 3;

    void Awake()
    {
        tm = transform;
    }

	void Start () {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            float ratio = Screen.width * 1f / Screen.height;

            // Only iOS screens with an aspect of 2.1 or more set the flag, and only then can
            // GetRoot return iphonexTrans.
            if (ratio >= 2.1)
            {
                isIphonex = true;
            }
        }

        // 0 = 宽度对齐 ; 1 = 高度对齐
        this.scaler.matchWidthOrHeight = CalculateRatio(maxWidth, maxHeight, minWidth, minHeight);
    }

    
    /// <summary>
    /// 计算 CanvasScaler 中的 matchWidthOrHeight 参数
    /// </summary>
    /// <param name="maxWidth"></param>
    /// <param name="maxHeight"></param>
    /// <param name="minWidth"></param>
    /// <param name="minHeight"></param>
    public static float CalculateRatio(float maxWidth, float maxHeight, float minWidth, float minHeight)
    {
        float ratio = Screen.width * 1f / Screen.height;

        // ret is linear in the screen aspect: 0 (match width) at minWidth/minHeight and 1 (match
        // height) at maxWidth/maxHeight. With the defaults, 4:3 gives 0, 2436/1125 gives 1 and 16:9
        // gives about 0.53. Aspects past either end go beyond 0 or 1.
        float maxRatio = maxWidth / maxHeight;
        float minRatio = minWidth / minHeight;

        // 0 = 宽度对齐 ; 1 = 高度对齐

        float ret = (1.0f * (minRatio - ratio) + 0.0f * (ratio - maxRatio)) / (minRatio - maxRatio);

        return ret;
    }

    public Transform GetRoot()
    {
        // Falls back to this object's transform when the flag is not set or iphonexTrans is
        // unassigned.
        if(isIphonex && iphonexTrans != null)
        {
            return this.iphonexTrans;
        }else
        {
            return this.tm;
        }
    }


    
}
