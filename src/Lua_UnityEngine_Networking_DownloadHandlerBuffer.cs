/*
 * Binds DownloadHandlerBuffer for Lua with a no-argument constructor and a static GetContent that
 * takes a UnityWebRequest and returns its body as a string.
 */
using System;
using UnityEngine;
using SLua;
using UnityEngine.Networking;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Networking_DownloadHandlerBuffer : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DownloadHandlerBuffer");
		addMember(l,GetContent_s);
		// Naming DownloadHandler as the parent type lets these objects use the members registered
		// by that binding.
		createTypeMetatable(l,constructor, typeof(DownloadHandlerBuffer),typeof(DownloadHandler));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(IntPtr l) {
		try {
			DownloadHandlerBuffer o;
			o=new DownloadHandlerBuffer();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetContent_s(IntPtr l) {
		try {
			UnityWebRequest a1;
			// A first argument that is not a UnityWebRequest throws, and the catch reports it as a
			// Lua error.
			checkType<UnityWebRequest>(l,1,out a1);
			System.String o;
			o=DownloadHandlerBuffer.GetContent(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
