using System;
using UnityEngine;

[Serializable]
public class Vector3Dic
{
    public string key;
    public Vector3 vector3;
}

[SLua.CustomLuaClass]
public class GZVector3Holder : MonoBehaviour {
    public Vector3Dic[] dic;

    /// <summary>
    /// The first entry with a matching key wins; Vector3.zero when no key matches or the array is null.
    /// </summary>
    public Vector3 GetVector3ByKey (string key)
    {
        if(this.dic == null)
            return Vector3.zero;
        foreach (var item in dic) {
            if(item.key == key)
                return item.vector3;
        }
        return Vector3.zero;
    }
}
