/*
 * Binds GZLocalizationRawImage to Lua: GetImageComp and GetLanguageKey return true plus their
 * result, and SetTexture reads a Texture from slot 2 and returns only true.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZLocalizationRawImage : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetImageComp(IntPtr l) {
		try {
			GZLocalizationRawImage self=(GZLocalizationRawImage)checkSelf(l);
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
	static public int SetTexture(IntPtr l) {
		try {
			GZLocalizationRawImage self=(GZLocalizationRawImage)checkSelf(l);
			UnityEngine.Texture a1;
			// Any value convertible to UnityEngine.Texture is accepted here and passed on
			// unchanged.
			checkType(l,2,out a1);
			self.SetTexture(a1);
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
			GZLocalizationRawImage self=(GZLocalizationRawImage)checkSelf(l);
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
		getTypeTable(l,"GZLocalizationRawImage");
		addMember(l,GetImageComp);
		addMember(l,SetTexture);
		addMember(l,GetLanguageKey);
		// As in the other component bindings, no constructor is registered, so Lua reaches
		// instances only through existing objects.
		createTypeMetatable(l,null, typeof(GZLocalizationRawImage),typeof(UnityEngine.MonoBehaviour));
	}
}
