/*
 * Binds DownloadHandlerTexture for Lua. It has a constructor chosen by argument count, a static
 * GetContent that returns a Texture2D from a UnityWebRequest, and a read-only texture property. It
 * inherits the DownloadHandler members through its metatable.
 */
using System;
using UnityEngine;
using SLua;
using UnityEngine.Networking;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Networking_DownloadHandlerTexture : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DownloadHandlerTexture");
		addMember(l,GetContent_s);
		addMember(l,"texture",get_texture,null,true);
		createTypeMetatable(l,constructor, typeof(DownloadHandlerTexture),typeof(DownloadHandler));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(IntPtr l) {
		try {
			// argc counts every stack slot. A count of 1 uses the parameterless constructor, and 2
			// reads slot 2 as a Boolean. Any other count, for example 3, reaches the "New object
			// failed." error.
			int argc = LuaDLL.lua_gettop(l);
			DownloadHandlerTexture o;
			if(argc==1){
				o=new DownloadHandlerTexture();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(argc==2){
				Boolean a2;
				checkType(l,2,out a2);
				o=new DownloadHandlerTexture(a2);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			return error(l,"New object failed.");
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
			checkType<UnityWebRequest>(l,1,out a1);
			UnityEngine.Texture2D o;
			o=DownloadHandlerTexture.GetContent(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_texture(IntPtr l) {
		try {
			DownloadHandlerTexture self=(DownloadHandlerTexture)checkSelf(l);
			pushValue(l, true);
			// As in the other callbacks here, the result follows a true status flag, so Lua
			// receives two values.
			pushValue(l, self.texture);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}
}
