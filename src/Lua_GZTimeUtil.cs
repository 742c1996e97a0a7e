/*
 * Lets Lua create a GZTimeUtil and call its two static helpers. Each call returns true followed by
 * its result, or reports an error when it throws. reg registers the statics on the type table and
 * passes constructor so the type itself can be called to build an instance.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZTimeUtil : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			GZTimeUtil o;
			o=new GZTimeUtil();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetISO8601_s(IntPtr l) {
		try {
			System.String o;
			// The static call takes no arguments, so the function reads nothing from the Lua
			// stack.
			o=GZTimeUtil.GetISO8601();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDateTime_s(IntPtr l) {
		try {
			System.String a1;
			// This is a static function with no self, so its string argument is read from slot 1
			// rather than slot 2.
			checkType(l,1,out a1);
			var ret=GZTimeUtil.GetDateTime(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GZTimeUtil");
		addMember(l,GetISO8601_s);
		addMember(l,GetDateTime_s);
		createTypeMetatable(l,constructor, typeof(GZTimeUtil));
	}
}
