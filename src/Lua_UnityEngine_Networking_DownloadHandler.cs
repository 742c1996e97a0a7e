/*
 * Binds DownloadHandler for Lua. reg builds the type table with a Dispose method and three
 * read-only properties, then creates its metatable. The metatable has no constructor, so scripts
 * cannot create a DownloadHandler directly. Each callback reads the instance from the Lua self
 * argument and pushes a true status flag before its result. Any exception is turned into a Lua
 * error.
 */
using System;
using UnityEngine;
using SLua;
using UnityEngine.Networking;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Networking_DownloadHandler : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DownloadHandler");
		addMember(l,Dispose);
		addMember(l,"isDone",get_isDone,null,true);
		addMember(l,"data",get_data,null,true);
		addMember(l,"text",get_text,null,true);
		createTypeMetatable(l,null, typeof(DownloadHandler));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Dispose(IntPtr l) {
		try {
			DownloadHandler self=(DownloadHandler)checkSelf(l);
			self.Dispose();
			// Dispose returns only the status flag, so its result count is 1.
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_isDone(IntPtr l) {
		try {
			DownloadHandler self=(DownloadHandler)checkSelf(l);
			pushValue(l, true);
			// There are two results: the status flag, then the property value.
			pushValue(l, self.isDone);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_data(IntPtr l) {
		try {
			DownloadHandler self=(DownloadHandler)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.data);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_text(IntPtr l) {
		try {
			DownloadHandler self=(DownloadHandler)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.text);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
}
