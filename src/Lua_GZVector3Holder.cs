/*
 * Binds GZVector3Holder for Lua. GetVector3ByKey takes a string key from slot 2 and returns true
 * plus whatever the component's lookup returns. The dic property reads or replaces the holder's
 * Vector3Dic array. Errors thrown in any call come back to Lua through error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZVector3Holder : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVector3ByKey(IntPtr l) {
		try {
			GZVector3Holder self=(GZVector3Holder)checkSelf(l);
			System.String a1;
			// Slot 1 is the holder itself, so the key sits in slot 2.
			checkType(l,2,out a1);
			var ret=self.GetVector3ByKey(a1);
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
	static public int get_dic(IntPtr l) {
		try {
			GZVector3Holder self=(GZVector3Holder)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.dic);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_dic(IntPtr l) {
		try {
			GZVector3Holder self=(GZVector3Holder)checkSelf(l);
			Vector3Dic[] v;
			// The assignment on the next line replaces the whole array rather than editing single
			// entries.
			checkArray(l,2,out v);
			self.dic=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GZVector3Holder");
		addMember(l,GetVector3ByKey);
		addMember(l,"dic",get_dic,set_dic,true);
		// With a null constructor, Lua reaches this component only through existing instances.
		createTypeMetatable(l,null, typeof(GZVector3Holder),typeof(UnityEngine.MonoBehaviour));
	}
}
