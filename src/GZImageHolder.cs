/*
 * Lets Lua look up sprites by string key from an array set in the inspector.
 */
using System;
using UnityEngine;
[Serializable]
public class ImageDic
{
    public string key;
    public Sprite image;
}

[SLua.CustomLuaClass]
public class GZImageHolder : MonoBehaviour {
    public ImageDic[] dic;

    public Sprite GetImageByKey (string key)
    {
        if(this.dic == null)
            return null;
        // Linear scan where the first equal key wins; a null array or no match returns null, as
        // does a matching entry with no sprite.
        foreach (var item in dic) {
            if(item.key == key)
                return item.image;
        }
        return null;
    }
}
