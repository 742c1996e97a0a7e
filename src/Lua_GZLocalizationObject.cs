/*
 * Binds GZLocalizationObject to Lua with four instance methods; GetTargetGameObject, GetKey and
 * GetChild take only self, InstantiateChild also takes a GameObject and a flag, and each pushes
 * true followed by its result or raises a Lua error on an exception.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZLocalizationObject : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTargetGameObject(IntPtr l) {
		try {
			GZLocalizationObject self=(GZLocalizationObject)checkSelf(l);
			var ret=self.GetTargetGameObject();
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
	static public int GetKey(IntPtr l) {
		try {
			GZLocalizationObject self=(GZLocalizationObject)checkSelf(l);
			var ret=self.GetKey();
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
	static public int InstantiateChild(IntPtr l) {
		try {
			GZLocalizationObject self=(GZLocalizationObject)checkSelf(l);
			UnityEngine.GameObject a1;
			// The GameObject comes from slot 2 and the Boolean from slot 3; a Lua value that
			// cannot be converted throws here, before InstantiateChild runs.
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			var ret=self.InstantiateChild(a1,a2);
			pushValue(l,true);
			// Whatever InstantiateChild returns goes back to Lua as the second value.
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetChild(IntPtr l) {
		try {
			GZLocalizationObject self=(GZLocalizationObject)checkSelf(l);
			var ret=self.GetChild();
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
		getTypeTable(l,"GZLocalizationObject");
		addMember(l,GetTargetGameObject);
		addMember(l,GetKey);
		addMember(l,InstantiateChild);
		addMember(l,GetChild);
		createTypeMetatable(l,null, typeof(GZLocalizationObject),typeof(UnityEngine.MonoBehaviour));
	}
}
