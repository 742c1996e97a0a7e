/*
 * Serializable records pair a key, an int type and a GameObject. A component holds an array of
 * them plus its own int type and exposes both to Lua through plain getters.
 */
using System;
using UnityEngine;
using DG.Tweening;

[System.Serializable]
public class GZLocalizationInfo
{

    public string key;
    public int type;
    public GameObject target;

}

[SLua.CustomLuaClass]
public class GZLocalizationGameObject : MonoBehaviour {

    [SerializeField]
    private int type;

    [SerializeField]
    private GZLocalizationInfo[] list;

    public GZLocalizationInfo[] GetList()
    {
        return this.list;
    }

    public int GetType()
    {
        return this.type;
    }
}
