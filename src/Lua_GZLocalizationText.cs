/*
 * Binds GZLocalizationText to Lua: GetTextComp and GetLanguageKey return true plus their result,
 * and SetText reads a string from slot 2 and returns only true.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZLocalizationText : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTextComp(IntPtr l) {
		try {
			GZLocalizationText self=(GZLocalizationText)checkSelf(l);
			var ret=self.GetTextComp();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetText(IntPtr l) {
		try {
			GZLocalizationText self=(GZLocalizationText)checkSelf(l);
			System.String a1;
			// The string argument comes from slot 2 because slot 1 holds self.
			checkType(l,2,out a1);
			self.SetText(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLanguageKey(IntPtr l) {
		try {
			GZLocalizationText self=(GZLocalizationText)checkSelf(l);
			var ret=self.GetLanguageKey();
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
		getTypeTable(l,"GZLocalizationText");
		addMember(l,GetTextComp);
		addMember(l,SetText);
		addMember(l,GetLanguageKey);
		// A null constructor means Lua cannot create this component directly.
		createTypeMetatable(l,null, typeof(GZLocalizationText),typeof(UnityEngine.MonoBehaviour));
	}
}
