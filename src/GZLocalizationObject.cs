/*
 * Holds a target object and a key for Lua, and instantiates prefabs as children of the target,
 * remembering only the most recent instance.
 */
using UnityEngine;
using SLua;

[SLua.CustomLuaClass]
public class GZLocalizationObject : MonoBehaviour {

    [SerializeField]
    private GameObject target;

    [SerializeField]
    private string key;

    private GameObject child;

    public GameObject GetTargetGameObject()
    {
        return this.target;
    }
    
    public string GetKey()
    {
        return this.key == null ? string.Empty : this.key;
    }

    public GameObject InstantiateChild(GameObject prefab, bool worldPositionStay)
    {
        // Each call overwrites child; instances created earlier stay in the scene but are no
        // longer reachable through GetChild.
        child = GameObject.Instantiate(prefab, target.transform, worldPositionStay);
        return child;
    }

    public GameObject GetChild()
    {
        return this.child;
    }
}
