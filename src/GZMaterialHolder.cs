/*
 * Lets Lua look up materials by string key from an array set in the inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class MaterialDic
{
    public string key;
    public Material mat;
}

[SLua.CustomLuaClass]
public class GZMaterialHolder : MonoBehaviour {
	public MaterialDic[] dic;

	public Material GetMatByKey (string key)
	{
		if(this.dic == null)
			return null;
		// Linear scan where the first equal key wins; a null array or no match returns null.
		foreach (var item in dic) {
			if(item.key == key)
				return item.mat;
		}
		return null;
	}
}
