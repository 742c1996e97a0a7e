/*
 * Lets Lua look up float values by string key from an array set in the inspector.
 */
using System;
using UnityEngine;
using DG.Tweening;

[Serializable]
public class FloatDic
{
    public string key;
    public float val;
}

[SLua.CustomLuaClass]
public class GZFloatHolder : MonoBehaviour {
    public FloatDic[] dic;

    public float GetVector3ByKey (string key)
    {
        if(this.dic == null)
            return 0f;
        // Linear scan where the first equal key wins; a null array or no match returns 0, which is
        // indistinguishable from a stored 0.
        foreach (var item in dic) {
            if(item.key == key)
                return item.val;
        }
        return 0f;
    }
}
