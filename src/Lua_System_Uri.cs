/*
 * Exposes only System.Uri's string constructor to Lua; the string comes from slot 2, and the
 * exception from an invalid URI becomes a Lua error.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_System_Uri : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			System.Uri o;
			System.String a1;
			checkType(l,2,out a1);
			o=new System.Uri(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"System.Uri");
		createTypeMetatable(l,constructor, typeof(System.Uri));
	}
}
