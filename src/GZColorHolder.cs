/*
 * Lets Lua look up colors by string key from an array set in the inspector.
 */
using System;
using UnityEngine;
[Serializable]
public class ColorDic
{
	public string key;
	public Color color;
}

[SLua.CustomLuaClass]
public class GZColorHolder : MonoBehaviour {
	public ColorDic[] dic;

	public Color GetColorByKey (string key)
	{
		if(this.dic == null)
			return Color.white;
		// Linear scan where the first equal key wins; a null array or no match returns white.
		foreach (var item in dic) {
			if(item.key == key)
				return item.color;
		}
        return Color.white;
    }
}
