/*
 * Binds CanvasAdapt to Lua: each wrapper reads its arguments from the Lua stack, calls the C#
 * member and pushes true followed by the result, or turns a thrown exception into a Lua error
 * through error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_CanvasAdapt : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CalculateRatio_s(IntPtr l) {
		try {
			System.Single a1;
			// Static, so the four floats start at stack slot 1; the instance wrapper GetRoot has
			// self at slot 1 instead.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			var ret=CanvasAdapt.CalculateRatio(a1,a2,a3,a4);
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
	static public int GetRoot(IntPtr l) {
		try {
			CanvasAdapt self=(CanvasAdapt)checkSelf(l);
			var ret=self.GetRoot();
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
		getTypeTable(l,"CanvasAdapt");
		addMember(l,CalculateRatio_s);
		addMember(l,GetRoot);
		createTypeMetatable(l,null, typeof(CanvasAdapt),typeof(UnityEngine.MonoBehaviour));
	}
}
