/*
 * Binds GZImageHolder to Lua: GetImageByKey takes a string key from slot 2 and returns the result,
 * and dic is exposed as an instance field that Lua can both read and replace with an ImageDic
 * array.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZImageHolder : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetImageByKey(IntPtr l) {
		try {
			GZImageHolder self=(GZImageHolder)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetImageByKey(a1);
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
			GZImageHolder self=(GZImageHolder)checkSelf(l);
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
			GZImageHolder self=(GZImageHolder)checkSelf(l);
			ImageDic[] v;
			// Slot 1 holds self, so the new array is read from slot 2.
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
		getTypeTable(l,"GZImageHolder");
		addMember(l,GetImageByKey);
		// Getter and setter are registered together under the single Lua name dic.
		addMember(l,"dic",get_dic,set_dic,true);
		createTypeMetatable(l,null, typeof(GZImageHolder),typeof(UnityEngine.MonoBehaviour));
	}
}
