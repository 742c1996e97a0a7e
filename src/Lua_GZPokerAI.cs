/*
 * Binds GZPokerAI to Lua: SharedInstance is static and takes no arguments, GetAIDiscard and
 * GetHandCardValue return only the success flag, and OnThinkOver accepts a Lua function as an
 * Action of an int array.
 */
using System;
using SLua;
/// <summary>
/// Lua binding for GZPokerAI, a MonoBehaviour reached through SharedInstance. OnThinkOver is
/// write-only; results reach it on the main thread during a later frame.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_GZPokerAI : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAIDiscard(IntPtr l) {
		try {
			GZPokerAI self=(GZPokerAI)checkSelf(l);
			System.Int32[] a1;
			// GetAIDiscard reads an Int32 array from slot 2, an Int32 from slot 3 and a
			// LuaPlayerCard array from slot 4; a failed conversion throws before the AI is called.
			checkArray(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			LuaPlayerCard[] a3;
			checkArray(l,4,out a3);
			self.GetAIDiscard(a1,a2,a3);
			// Only true is pushed, so Lua gets no return value from this call.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHandCardValue(IntPtr l) {
		try {
			GZPokerAI self=(GZPokerAI)checkSelf(l);
			LuaPlayerCard[] a1;
			checkArray(l,2,out a1);
			self.GetHandCardValue(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SharedInstance_s(IntPtr l) {
		try {
			var ret=GZPokerAI.SharedInstance();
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
	static public int set_OnThinkOver(IntPtr l) {
		try {
			GZPokerAI self=(GZPokerAI)checkSelf(l);
			System.Action<System.Int32[]> v;
			// checkDelegate turns the Lua value at slot 2 into an Action<int[]> and returns an op
			// code: 0 replaces the delegate, 1 adds it and 2 removes it, and any other code leaves
			// OnThinkOver unchanged.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.OnThinkOver=v;
			else if(op==1) self.OnThinkOver+=v;
			else if(op==2) self.OnThinkOver-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GZPokerAI");
		addMember(l,GetAIDiscard);
		addMember(l,GetHandCardValue);
		addMember(l,SharedInstance_s);
		addMember(l,"OnThinkOver",null,set_OnThinkOver,true);
		createTypeMetatable(l,null, typeof(GZPokerAI),typeof(UnityEngine.MonoBehaviour));
	}
}
