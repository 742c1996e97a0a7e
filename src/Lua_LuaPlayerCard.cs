/*
 * Lets Lua create and edit LuaPlayerCard objects through SLua wrappers. The constructor wrapper
 * reads two ints and an int array. Each of the three getter/setter pairs reads or writes one
 * member on the instance found by checkSelf. Every wrapper pushes true before its result, returns
 * how many values it pushed, and turns exceptions into Lua errors through error. reg attaches the
 * accessors and passes constructor to createTypeMetatable, so Lua can create instances.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using SLua;
using Object = UnityEngine.Object;

[UnityEngine.Scripting.Preserve]	
public class Lua_LuaPlayerCard : LuaObject {
	static LuaCSFunction _constructor;
	static LuaCSFunction _get_playerId;
	static LuaCSFunction _set_playerId;
	static LuaCSFunction _get_dir;
	static LuaCSFunction _set_dir;
	static LuaCSFunction _get_cardIds;
	static LuaCSFunction _set_cardIds;

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			LuaPlayerCard o;
			System.Int32 a1;
			// Constructor arguments start at slot 2; slot 1 is not read here.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32[] a3;
			// checkArray turns the Lua value at slot 4 into the Int32[] used as the third
			// constructor argument.
			checkArray(l,4,out a3);
			o=new LuaPlayerCard(a1,a2,a3);
			pushValue(l,true);
			// The cast to object selects the general object overload of pushValue.
			pushValue(l,(object)o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_playerId(IntPtr l) {
		try {
			LuaPlayerCard self=(LuaPlayerCard)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.playerId);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_playerId(IntPtr l) {
		try {
			LuaPlayerCard self=(LuaPlayerCard)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.playerId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_dir(IntPtr l) {
		try {
			LuaPlayerCard self=(LuaPlayerCard)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.dir);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_dir(IntPtr l) {
		try {
			LuaPlayerCard self=(LuaPlayerCard)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.dir=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_cardIds(IntPtr l) {
		try {
			LuaPlayerCard self=(LuaPlayerCard)checkSelf(l);
			LuaObject.pushValue(l,true);
			// The cast to System.Array selects the array overload of pushValue.
			LuaObject.pushValue(l,(System.Array)self.cardIds);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_cardIds(IntPtr l) {
		try {
			LuaPlayerCard self=(LuaPlayerCard)checkSelf(l);
			System.Int32[] v;
			// The setter replaces the whole array. Single elements are not changed through this
			// path.
			checkArray(l,2,out v);
			self.cardIds=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaPlayerCard");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"dir",get_dir,set_dir,true);
		addMember(l,"cardIds",get_cardIds,set_cardIds,true);
		// A constructor is passed here, so calling the type from Lua reaches constructor above. No
		// base type is given.
		createTypeMetatable(l,constructor, typeof(LuaPlayerCard));
	}
}
