/*
 * Exposes LuaBehaviourEx to Lua scripts through SLua. Each static wrapper takes the Lua state
 * pointer, gets the target object with checkSelf and its arguments with checkType, calls the
 * matching C# member, and pushes true followed by any result. The returned int is the number of
 * values pushed: 2 means flag plus result, 1 means flag only. Exceptions are caught and handed to
 * error rather than escaping into the native Lua call. reg builds the LuaBehaviourEx type table
 * with MonoBehaviour as its base.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using SLua;
using Object = UnityEngine.Object;

[UnityEngine.Scripting.Preserve]	
public class Lua_LuaBehaviourEx : LuaObject 
{
	static LuaCSFunction _GetLuaSelf;
	static LuaCSFunction _SetLuaSelf;
	static LuaCSFunction _AddLowMemoryListener;
	static LuaCSFunction _Create_s;
	static LuaCSFunction _get_LuaPath;
	static LuaCSFunction _set_LuaPath;

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLuaSelf (IntPtr l) 
	{
		try {
			// Slot 1 holds the receiving instance. The cast throws if it is some other type, and
			// the catch turns that into a Lua error.
			LuaBehaviourEx self=(LuaBehaviourEx)checkSelf(l);
			var ret=self.GetLuaSelf();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLuaSelf (IntPtr l) 
	{
		try {
			LuaBehaviourEx self=(LuaBehaviourEx)checkSelf(l);
			LuaTable a1;
			// The table comes from stack slot 2, after the instance in slot 1.
			checkType(l,2,out a1);
			self.SetLuaSelf(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddLowMemoryListener (IntPtr l) 
	{
		try {
			LuaBehaviourEx self=(LuaBehaviourEx)checkSelf(l);
			LuaFunction a1;
			checkType(l,2,out a1);
			self.AddLowMemoryListener(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Create_s(IntPtr l) {
		try {
			GameObject a1;
			checkType<GameObject>(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=LuaBehaviourEx.Create(a1,a2);
			pushValue(l,true);
			// The cast to UnityEngine.Object selects the pushValue overload for Unity objects
			// instead of the one for plain objects.
			pushValue(l,(Object)ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LuaPath(IntPtr l) {
		try {
			LuaBehaviourEx self=(LuaBehaviourEx)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.LuaPath);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LuaPath(IntPtr l) {
		try {
			LuaBehaviourEx self=(LuaBehaviourEx)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.LuaPath=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaBehaviourEx");
		addMember(l,GetLuaSelf);
		addMember(l,SetLuaSelf);
		addMember(l,AddLowMemoryListener);
		addMember(l,Create_s);
		// LuaPath gets both a getter and a setter, so Lua can read and assign it like a field.
		addMember(l,"LuaPath",get_LuaPath,set_LuaPath,true);
		// Passing null as the constructor means Lua cannot construct this component from its type
		// table; Create_s is the shown way to obtain one.
		createTypeMetatable(l,null, typeof(LuaBehaviourEx),typeof(UnityEngine.MonoBehaviour));
	}
}
