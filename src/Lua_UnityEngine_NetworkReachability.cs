/*
 * Exposes UnityEngine.NetworkReachability to Lua as a named table of its three values, each stored
 * as an integer, so scripts can compare reachability states by name.
 */
using System;
using UnityEngine;
using SLua;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_NetworkReachability : LuaObject {
	public Lua_UnityEngine_NetworkReachability() {}
	static public void reg(IntPtr l) {
		getEnumTable(l,"NetworkReachability");
		addMember(l,(int)NetworkReachability.NotReachable,"NotReachable");
		addMember(l,(int)NetworkReachability.ReachableViaCarrierDataNetwork,"ReachableViaCarrierDataNetwork");
		addMember(l,(int)NetworkReachability.ReachableViaLocalAreaNetwork,"ReachableViaLocalAreaNetwork");
		LuaDLL.lua_pop(l, 1);
	}
}
