/*
 * Binds a small part of UnityWebRequest to Lua: a URL constructor, the static Get, SendWebRequest,
 * the read-only isDone and error, and downloadHandler with both getter and setter. With these a
 * script can create a request, send it, check isDone and then read error or downloadHandler.
 */
using System;
using UnityEngine;
using SLua;
using UnityEngine.Networking;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Networking_UnityWebRequest : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(IntPtr l) {
		try {
			UnityWebRequest o;
			System.String a1;
			checkType(l,2,out a1);
			// A request made with only a URL has no download handler attached, so a script that
			// needs the body sets one through set_downloadHandler; Get_s returns a GET request
			// that already has one.
			o=new UnityWebRequest(a1);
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
	static public int SendWebRequest(IntPtr l) {
		try {
			UnityWebRequest self=(UnityWebRequest)checkSelf(l);
			// The UnityWebRequestAsyncOperation returned here is passed to Lua as the second
			// value.
			var ret=self.SendWebRequest();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Get_s(IntPtr l) {
		try {
			System.String a1;
			// Get_s is static, so the URL is read from slot 1.
			checkType(l,1,out a1);
			var ret=UnityWebRequest.Get(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_isDone(IntPtr l) {
		try {
			UnityWebRequest self=(UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isDone);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_error(IntPtr l) {
		try {
			UnityWebRequest self=(UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.error);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_downloadHandler(IntPtr l) {
		try {
			UnityWebRequest self=(UnityWebRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.downloadHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_downloadHandler(IntPtr l) {
		try {
			UnityWebRequest self=(UnityWebRequest)checkSelf(l);
			UnityEngine.Networking.DownloadHandler v;
			// The handler at slot 2 is converted to DownloadHandler and assigned directly to the
			// request.
			checkType(l,2,out v);
			self.downloadHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UnityWebRequest");
		addMember(l,SendWebRequest);
		addMember(l,Get_s);
		// A null setter leaves isDone and error read-only from Lua.
		addMember(l,"isDone",get_isDone,null,true);
		addMember(l,"error",get_error,null,true);
		addMember(l,"downloadHandler",get_downloadHandler,set_downloadHandler,true);
		// Unlike the component bindings, a constructor is passed and no parent type, so Lua can
		// create a request by calling UnityWebRequest with a URL.
		createTypeMetatable(l,constructor, typeof(UnityWebRequest));
	}
}
