/*
 * Exposes UnityEngine.FontStyle to Lua as a table that maps each member name to its integer value.
 */
using System;
using UnityEngine;
using SLua;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_FontStyle : LuaObject {
	public Lua_UnityEngine_FontStyle() {}
	static public void reg(IntPtr l) {
		getEnumTable(l,"FontStyle");
		addMember(l,(int)FontStyle.Normal,"Normal");
		addMember(l,(int)FontStyle.Bold,"Bold");
		addMember(l,(int)FontStyle.Italic,"Italic");
		addMember(l,(int)FontStyle.BoldAndItalic,"BoldAndItalic");
		// Pops the enum table so the Lua stack is left balanced.
		LuaDLL.lua_pop(l, 1);
	}
}
