/*
 * Binds GZLocalizationImage to Lua with three instance methods: GetImageComp and GetLanguageKey
 * return true plus their result, and SetSprite returns only true.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZLocalizationImage : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetImageComp(IntPtr l) {
		try {
			GZLocalizationImage self=(GZLocalizationImage)checkSelf(l);
			var ret=self.GetImageComp();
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
	static public int SetSprite(IntPtr l) {
		try {
			GZLocalizationImage self=(GZLocalizationImage)checkSelf(l);
			UnityEngine.Sprite a1;
			// The sprite is read from slot 2, after self at slot 1, and converted to
			// UnityEngine.Sprite.
			checkType(l,2,out a1);
			self.SetSprite(a1);
			pushValue(l,true);
			// SetSprite has no result, so only the success flag is pushed and Lua receives no
			// value from the call.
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
			GZLocalizationImage self=(GZLocalizationImage)checkSelf(l);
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
		getTypeTable(l,"GZLocalizationImage");
		addMember(l,GetImageComp);
		addMember(l,SetSprite);
		addMember(l,GetLanguageKey);
		createTypeMetatable(l,null, typeof(GZLocalizationImage),typeof(UnityEngine.MonoBehaviour));
	}
}
