/*
 * Exposes GZZipUtil to Lua: a three-argument constructor, an instance UnZip call, static GZip
 * compression and decompression of byte arrays, and four read-only status values. Lua code creates
 * an instance, calls UnZip, and can then read TotalCount, ProgressCount, Finished and Error. Every
 * call pushes true first, plus one result where there is one, or goes to error if it throws.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZZipUtil : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			GZZipUtil o;
			System.String a1;
			// Arguments start at slot 2 because the constructor is called on the type itself.
			// Slots 2 and 3 hold strings and slot 4 holds a boolean, in the order GZZipUtil's
			// constructor takes them.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			o=new GZZipUtil(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UnZip(IntPtr l) {
		try {
			// Slot 1 must be a GZZipUtil instance. Its four arguments follow in slots 2 to 5:
			// three strings, then a boolean.
			GZZipUtil self=(GZZipUtil)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			// UnZip gives Lua nothing beyond the success flag. The status getters registered below
			// expose its counts, completion and error.
			self.UnZip(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GZipDecompress_s(IntPtr l) {
		try {
			System.Byte[] a1;
			// checkArray turns the Lua value in slot 1 into a byte array. This is a static call
			// with no self, so nothing sits before it.
			checkArray(l,1,out a1);
			System.Byte[] o;
			o=GZZipUtil.GZipDecompress(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GZipCompress_s(IntPtr l) {
		try {
			System.Byte[] a1;
			checkArray(l,1,out a1);
			System.Byte[] o;
			// Compression mirrors decompression: one byte array in from slot 1, and true plus the
			// resulting array out.
			o=GZZipUtil.GZipCompress(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_TotalCount(IntPtr l) {
		try {
			GZZipUtil self=(GZZipUtil)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TotalCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ProgressCount(IntPtr l) {
		try {
			GZZipUtil self=(GZZipUtil)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ProgressCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Finished(IntPtr l) {
		try {
			GZZipUtil self=(GZZipUtil)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Finished);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Error(IntPtr l) {
		try {
			GZZipUtil self=(GZZipUtil)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Error);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GZZipUtil");
		addMember(l,UnZip);
		addMember(l,GZipDecompress_s);
		addMember(l,GZipCompress_s);
		// A null setter makes these four values read-only from Lua, since no handler is registered
		// for assigning them.
		addMember(l,"TotalCount",get_TotalCount,null,true);
		addMember(l,"ProgressCount",get_ProgressCount,null,true);
		addMember(l,"Finished",get_Finished,null,true);
		addMember(l,"Error",get_Error,null,true);
		// Passing constructor here means that calling GZZipUtil from Lua runs it with the caller's
		// arguments placed after the type.
		createTypeMetatable(l,constructor, typeof(GZZipUtil));
	}
}
