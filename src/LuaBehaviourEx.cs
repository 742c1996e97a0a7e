/*
 * Lets a Lua table act as a MonoBehaviour: Unity's Start, Update and OnDestroy each call the
 * function of the same name on that table, passing the table itself. The table comes from
 * SetLuaSelf or, if none is set by Start, from running the file at LuaPath.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;

/// 由Lua表扮演的MonoBehaviour
[CustomLuaClass]
public class LuaBehaviourEx : MonoBehaviour
{
    public delegate void LuaMethod(LuaTable self);
    public delegate void LuaMethodBool(LuaTable self, bool value);
    public delegate void LuaMethodFloat(LuaTable self, float value);
    public delegate void LuaMethodInt(LuaTable self, int value);
    public delegate void LuaMethodObject(LuaTable self, object value);
    public delegate void LuaMethodObjectObject(LuaTable self, object value1, object value2);

    //Lua文件路径
    public string LuaPath;

    private LuaTable luaSelf;
    private List<Application.LowMemoryCallback> lowMemoryCallbacks = new List<Application.LowMemoryCallback>();

    public static LuaBehaviourEx Create(GameObject go, string luaPath)
    {
        LuaBehaviourEx behaviour = go.AddComponent<LuaBehaviourEx>();
        behaviour.LuaPath = luaPath;
        return behaviour;
    }

    public LuaTable GetLuaSelf()
    {
        return luaSelf;
    }

    public void SetLuaSelf(LuaTable table)
    {
        luaSelf = table;
    }

    public void AddLowMemoryListener(LuaFunction func)
    {
        LuaMethod method = ToLuaMethod(func);
        // The lambda reads luaSelf when the event fires, so a later SetLuaSelf changes which table
        // the listener receives.
        Application.LowMemoryCallback callback = () => method(luaSelf);
        lowMemoryCallbacks.Add(callback);
        Application.lowMemory += callback;
    }

    void Start()
    {
        if (luaSelf == null)
        {
            luaSelf = (LuaTable)LuaState.main.doFile(LuaPath);
        }
        CallMethod("Start");
    }

    void Update()
    {
        CallMethod("Update");
    }

    void OnDestroy()
    {
        // Removes each stored callback from the static Application.lowMemory event, so none of
        // them fires after this component is destroyed.
        foreach (Application.LowMemoryCallback callback in lowMemoryCallbacks)
        {
            Application.lowMemory -= callback;
        }
        lowMemoryCallbacks.Clear();
        CallMethod("OnDestroy");
    }

    private void CallMethod(string name)
    {
        if (luaSelf == null)
            return;
        // A missing or non-function entry is skipped, so the table need define only the callbacks
        // it uses.
        LuaFunction func = luaSelf[name] as LuaFunction;
        if (func != null)
        {
            ToLuaMethod(func)(luaSelf);
        }
    }

    //与checkDelegate相同的方式 把Lua函数绑定到LuaDelegation的适配器
    private static LuaMethod ToLuaMethod(LuaFunction func)
    {
        IntPtr l = func.L;
        int top = LuaDLL.lua_gettop(l);
        LuaObject.pushValue(l, func);
        LuaMethod method;
        LuaObject.checkDelegate(l, top + 1, out method);
        // Restores the stack to its height before the push, so each conversion leaves the Lua
        // stack balanced.
        LuaDLL.lua_settop(l, top);
        return method;
    }
}
