/*
 * Gives Lua access to MaxAdsManager through SLua wrappers. These cover a constructor, the static
 * SharedInstance, and instance methods for setup, status, the debugger view, the key lookup and
 * two boolean settings. Each instance wrapper gets the receiver with checkSelf, reads any argument
 * from slot 2, calls straight through, and pushes true plus any result; the int returned is that
 * count. Exceptions are caught and reported through error. reg lists the methods on the
 * MaxAdsManager type table and registers constructor.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using SLua;
using Object = UnityEngine.Object;

[UnityEngine.Scripting.Preserve]	
public class Lua_MaxAdsManager : LuaObject {
	static LuaCSFunction _constructor;
	static LuaCSFunction _Init;
	static LuaCSFunction _IsInit;
	static LuaCSFunction _ShowMediationDebugger;
	static LuaCSFunction _GetSdkKey;
	static LuaCSFunction _SetIsAgeRestrictedUser;
	static LuaCSFunction _SetHasUserConsent;
	static LuaCSFunction _SharedInstance_s;

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			MaxAdsManager o;
			// No Lua arguments are read, so any that are passed are ignored.
			o=new MaxAdsManager();
			pushValue(l,true);
			pushValue(l,(object)o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			MaxAdsManager self=(MaxAdsManager)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Only the string at slot 2 is read, and nothing from Init is pushed back.
			self.Init(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsInit(IntPtr l) {
		try {
			MaxAdsManager self=(MaxAdsManager)checkSelf(l);
			// The result goes on the stack after the success flag, which is why 2 is returned.
			var ret=self.IsInit();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShowMediationDebugger(IntPtr l) {
		try {
			MaxAdsManager self=(MaxAdsManager)checkSelf(l);
			self.ShowMediationDebugger();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSdkKey(IntPtr l) {
		try {
			MaxAdsManager self=(MaxAdsManager)checkSelf(l);
			var ret=self.GetSdkKey();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetIsAgeRestrictedUser(IntPtr l) {
		try {
			MaxAdsManager self=(MaxAdsManager)checkSelf(l);
			System.Boolean a1;
			// The Boolean is read from slot 2 and passed on unchanged.
			checkType(l,2,out a1);
			self.SetIsAgeRestrictedUser(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHasUserConsent(IntPtr l) {
		try {
			MaxAdsManager self=(MaxAdsManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.SetHasUserConsent(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SharedInstance_s(IntPtr l) {
		try {
			// There is no checkSelf call: this static wrapper reads nothing from the stack.
			var ret=MaxAdsManager.SharedInstance();
			pushValue(l,true);
			// The cast to object selects the general pushValue overload, as in constructor.
			pushValue(l,(object)ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"MaxAdsManager");
		addMember(l,Init);
		addMember(l,IsInit);
		addMember(l,ShowMediationDebugger);
		addMember(l,GetSdkKey);
		addMember(l,SetIsAgeRestrictedUser);
		addMember(l,SetHasUserConsent);
		addMember(l,SharedInstance_s);
		// constructor is registered, so Lua can create instances directly as well as through
		// SharedInstance_s. No base type is passed.
		createTypeMetatable(l,constructor, typeof(MaxAdsManager));
	}
}
