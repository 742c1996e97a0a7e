/*
 * Binds GZLocalizationGameObject's GetList and GetType to Lua; each wrapper takes only self, calls
 * the method and returns two values, true and the method's result, while any exception becomes a
 * Lua error.
 */
using System;
using SLua;
/// <summary>
/// GetType is the component's own int GetType(), which hides object.GetType().
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_GZLocalizationGameObject : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetList(IntPtr l) {
		try {
			GZLocalizationGameObject self=(GZLocalizationGameObject)checkSelf(l);
			var ret=self.GetList();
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
	static public int GetType(IntPtr l) {
		try {
			GZLocalizationGameObject self=(GZLocalizationGameObject)checkSelf(l);
			var ret=self.GetType();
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
		getTypeTable(l,"GZLocalizationGameObject");
		addMember(l,GetList);
		addMember(l,GetType);
		// MonoBehaviour is given as the parent type, linking this type table to that binding for
		// members not registered here.
		createTypeMetatable(l,null, typeof(GZLocalizationGameObject),typeof(UnityEngine.MonoBehaviour));
	}
}
