/*
 * Exposes BestHTTP's HTTPRequest to Lua scripts through SLua. reg builds a type table named
 * BHTTPRequest, attaches every wrapper below to it, and installs constructor as its creation
 * function. Each wrapper is a static callback that reads its receiver and arguments from the Lua
 * stack and forwards them to the real HTTPRequest member. It then pushes a success flag, followed
 * by any result. Exceptions thrown by the argument checks or by the wrapped member are caught and
 * passed to error, so none crosses into native Lua code. reg must run before a script touches
 * BHTTPRequest, because until then none of these callbacks can be reached.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using SLua;
using BestHTTP;

/// <summary>
/// Holds callbacks only and has no fields of its own, so all request state lives in the HTTPRequest
/// objects that Lua holds. Every instance wrapper reads its receiver from stack slot 1 again
/// through checkSelf. Preserve stops Unity's managed code stripping from removing these members,
/// which nothing in this file calls directly except reg's registration.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_BestHTTP_HTTPRequest : SLua.LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets AOT-compiled builds pass this static method to native Lua as a
	/// function pointer. Constructor arguments begin at stack slot 2, so argc is one more than the
	/// number of values the script supplied; a script that passes only a Uri gives argc 2. On
	/// success it pushes true and the new request, and returns 2 to match those two pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			// argc counts every slot on the stack, including slot 1, which no branch below reads.
			int argc = LuaDLL.lua_gettop(l);
			BestHTTP.HTTPRequest o;
			// A count of 2 is accepted without a type test; if slot 2 is not a Uri, checkType
			// throws and the catch turns that into an error.
			if(argc==2){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				o=new BestHTTP.HTTPRequest(a1);
				// The success flag always goes first and the object second; the returned 2 must
				// match the number of pushes, or Lua would read the wrong values.
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Uri),typeof(BestHTTP.OnRequestFinishedDelegate))){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				BestHTTP.OnRequestFinishedDelegate a2;
				// checkDelegate wraps the Lua function in slot 3 as the finished callback; its
				// returned op code is ignored here, unlike in the event setters further down.
				checkDelegate(l,3,out a2);
				o=new BestHTTP.HTTPRequest(a1,a2);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Uri),typeof(System.Boolean),typeof(BestHTTP.OnRequestFinishedDelegate))){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				System.Boolean a2;
				// In this form slot 3 holds a Boolean, which is passed as the second constructor
				// argument before the callback in slot 4.
				checkType(l,3,out a2);
				BestHTTP.OnRequestFinishedDelegate a3;
				checkDelegate(l,4,out a3);
				o=new BestHTTP.HTTPRequest(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Uri),typeof(System.Boolean),typeof(System.Boolean),typeof(BestHTTP.OnRequestFinishedDelegate))){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				BestHTTP.OnRequestFinishedDelegate a4;
				checkDelegate(l,5,out a4);
				o=new BestHTTP.HTTPRequest(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Uri),typeof(BestHTTP.HTTPMethods))){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				BestHTTP.HTTPMethods a2;
				// checkEnum reads the HTTP method from slot 3 as an enum value, the same
				// representation get_MethodType pushes back to Lua.
				checkEnum(l,3,out a2);
				o=new BestHTTP.HTTPRequest(a1,a2);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Uri),typeof(BestHTTP.HTTPMethods),typeof(BestHTTP.OnRequestFinishedDelegate))){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				BestHTTP.HTTPMethods a2;
				checkEnum(l,3,out a2);
				BestHTTP.OnRequestFinishedDelegate a3;
				checkDelegate(l,4,out a3);
				o=new BestHTTP.HTTPRequest(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(matchType(l,argc,2,typeof(System.Uri),typeof(BestHTTP.HTTPMethods),typeof(System.Boolean),typeof(BestHTTP.OnRequestFinishedDelegate))){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				BestHTTP.HTTPMethods a2;
				checkEnum(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				BestHTTP.OnRequestFinishedDelegate a4;
				checkDelegate(l,5,out a4);
				o=new BestHTTP.HTTPRequest(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(argc==6){
				System.Uri a1;
				checkType<System.Uri>(l,2,out a1);
				BestHTTP.HTTPMethods a2;
				checkEnum(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Boolean a4;
				checkType(l,5,out a4);
				BestHTTP.OnRequestFinishedDelegate a5;
				checkDelegate(l,6,out a5);
				o=new BestHTTP.HTTPRequest(a1,a2,a3,a4,a5);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			// Reached when argc is 1 (no Uri), above 6, or a count whose typed branches all failed
			// matchType. No request is created, and the failure goes through error rather than a
			// false result.
			return error(l,"New object failed.");
		}
		catch(Exception e) {
			// Exceptions from the argument checks or from the HTTPRequest constructor itself end
			// here, so none escapes into the native Lua caller.
			return error(l,e);
		}
	}
	/// <summary>
	/// Chooses an overload by argc alone, with no type test. A script call with name and value
	/// gives argc 3, because slot 1 is the request; argc 4 adds an Encoding read from slot 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddField(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				// checkSelf is called inside each branch, so a call with a bad receiver but an
				// unmatched count never reaches it and falls to the false result below.
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				self.AddField(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Text.Encoding a3;
				checkType(l,4,out a3);
				self.AddField(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			// Unlike constructor, an unmatched count comes back as false plus a message string,
			// returned as two ordinary values rather than raised through error, so Lua callers
			// must check the first result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function AddField to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Three overloads chosen by argc: 3 is field name and bytes, 4 adds one string from slot 4,
	/// and 5 adds two strings from slots 4 and 5. All values are passed through in slot order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddBinaryData(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Byte[] a2;
				// checkArray turns the Lua value in slot 3 into the byte array passed to
				// AddBinaryData.
				checkArray(l,3,out a2);
				self.AddBinaryData(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Byte[] a2;
				checkArray(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				self.AddBinaryData(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Byte[] a2;
				checkArray(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				self.AddBinaryData(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			// Counts outside 3 to 5 end here with false and a message, and nothing is added to the
			// request.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function AddBinaryData to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Has no argc check, so slot 2 must hold an HTTPFormBase; anything checkType rejects ends in
	/// the catch before SetForm runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetForm(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.Forms.HTTPFormBase a1;
			checkType(l,2,out a1);
			self.SetForm(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Returns 2 because it pushes the success flag and then the field list; how that List appears
	/// on the Lua side depends on pushValue, not on this code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFormFields(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Collections.Generic.List<BestHTTP.Forms.HTTPFieldData> a1;
			a1=self.GetFormFields();
			pushValue(l,true);
			pushValue(l,a1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Clears whatever form state SetForm, AddField or AddBinaryData built up on this request, and
	/// pushes only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearForm(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			self.ClearForm();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// AddHeader and SetHeader take the same stack layout, header name in slot 2 and value in slot
	/// 3. Any difference between adding a value and replacing it lies in HTTPRequest, not in these
	/// wrappers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddHeader(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.AddHeader(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHeader(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.SetHeader(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The result of RemoveHeader is returned as the second value, after the success flag, so Lua
	/// receives two results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveHeader(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.RemoveHeader(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same two-result layout as RemoveHeader: true, then the value HasHeader returns for
	/// the name in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int HasHeader(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.HasHeader(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The name in slot 2 goes to HTTPRequest unchanged, and whatever GetFirstHeaderValue returns
	/// is pushed as the second result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFirstHeaderValue(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetFirstHeaderValue(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the list of values for one header name; it is the counterpart of GetFirstHeaderValue
	/// for headers that hold several values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHeaderValues(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Collections.Generic.List<System.String> a2;
			a2=self.GetHeaderValues(a1);
			pushValue(l,true);
			pushValue(l,a2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes no arguments beyond the receiver, and the single success flag is its only result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RemoveHeaders(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			self.RemoveHeaders();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// argc 2 passes one int from slot 2, and argc 3 passes ints from slots 2 and 3. The numbers go
	/// through unchanged, so any check on negative or reversed values belongs to HTTPRequest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRangeHeader(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				self.SetRangeHeader(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				self.SetRangeHeader(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function SetRangeHeader to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The Lua function in slot 2 becomes an OnHeaderEnumerationDelegate that HTTPRequest calls
	/// during enumeration, so control passes back into Lua for each call it makes. argc 3 adds a
	/// Boolean flag read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EnumerateHeaders(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				BestHTTP.OnHeaderEnumerationDelegate a1;
				checkDelegate(l,2,out a1);
				self.EnumerateHeaders(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==3){
				BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
				BestHTTP.OnHeaderEnumerationDelegate a1;
				checkDelegate(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				self.EnumerateHeaders(a1,a2);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function EnumerateHeaders to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the string DumpHeaders builds, which lets Lua inspect every header in a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DumpHeaders(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.String a1;
			a1=self.DumpHeaders();
			pushValue(l,true);
			pushValue(l,a1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the byte array GetEntityBody returns, after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEntityBody(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Byte[] a1;
			a1=self.GetEntityBody();
			pushValue(l,true);
			pushValue(l,a1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the value Send returns rather than slot 1, so the Lua caller receives whatever
	/// HTTPRequest hands back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Send(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.HTTPRequest a1;
			a1=self.Send();
			pushValue(l,true);
			pushValue(l,a1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Abort and Clear both take only the receiver and push a single true once the member returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Abort(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			self.Abort();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Clear(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// MoveNext, Reset, Dispose and the Current getter forward HTTPRequest's enumerator-style
	/// members; the boolean result of MoveNext comes back as the second value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int MoveNext(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			var ret=self.MoveNext();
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
	static public int Reset(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			self.Reset();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards to HTTPRequest.Dispose; later calls on the same object from Lua still reach the
	/// same instance, since this wrapper only calls the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Dispose(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			self.Dispose();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Static member: there is no checkSelf call, so nothing is read from the stack. reg registers
	/// it with no setter and false as its last argument, which makes it read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_EOL(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BestHTTP.HTTPRequest.EOL);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Another static, read-only value; it is pushed as the static MethodNames field holds it, with
	/// no per-request receiver involved.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MethodNames(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BestHTTP.HTTPRequest.MethodNames);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads the static chunk size, so every request sees the same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UploadChunkSize(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,BestHTTP.HTTPRequest.UploadChunkSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes a static field, so the new chunk size applies to every HTTPRequest in the process,
	/// not just one. The value is read from slot 2 even though no receiver is checked in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UploadChunkSize(IntPtr l) {
		try {
			System.Int32 v;
			checkType(l,2,out v);
			BestHTTP.HTTPRequest.UploadChunkSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// checkDelegate returns an op code that decides how the Lua function joins the delegate: 0
	/// replaces it, 1 combines it with +=, and 2 removes it with -=. Any other code leaves the
	/// delegate as it was but still reports success.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_OnUploadProgress(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.OnUploadProgressDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.OnUploadProgress=v;
			else if(op==1) self.OnUploadProgress+=v;
			else if(op==2) self.OnUploadProgress-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same op scheme as set_OnUploadProgress. reg gives OnProgress no getter, so Lua can
	/// set, add or remove handlers but cannot read the current delegate back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_OnProgress(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.OnDownloadProgressDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.OnProgress=v;
			else if(op==1) self.OnProgress+=v;
			else if(op==2) self.OnProgress-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// OnUpgraded takes the same delegate type as the constructor's finished callback, and it is
	/// combined through the same three op codes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_OnUpgraded(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.OnRequestFinishedDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.OnUpgraded=v;
			else if(op==1) self.OnUpgraded+=v;
			else if(op==2) self.OnUpgraded-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the request's current Uri property as the second result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Uri(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Uri);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Replaces the Uri with the one read from slot 2; a value checkType cannot convert throws
	/// before the assignment, leaving the old Uri in place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Uri(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Uri v;
			checkType(l,2,out v);
			self.Uri=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Casts the enum to int before pushing, so Lua sees a number; set_MethodType reads it back
	/// with checkEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MethodType(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.MethodType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_MethodType(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.HTTPMethods v;
			checkEnum(l,2,out v);
			self.MethodType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RawData(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RawData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// checkArray converts slot 2 into a byte array that replaces RawData as a whole.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_RawData(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Byte[] v;
			checkArray(l,2,out v);
			self.RawData=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UploadStream(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UploadStream);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the stream object through from slot 2; this wrapper does not read, rewind or dispose
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UploadStream(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.IO.Stream v;
			checkType(l,2,out v);
			self.UploadStream=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DisposeUploadStream(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DisposeUploadStream);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Boolean setters like this one read slot 2 with checkType. A non-Boolean value throws there,
	/// before the assignment, so the property keeps its old value and the failure goes to error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DisposeUploadStream(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.DisposeUploadStream=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UseUploadStreamLength(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UseUploadStreamLength);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UseUploadStreamLength(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.UseUploadStreamLength=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsKeepAlive(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsKeepAlive);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same Boolean pattern as the other flag setters; the assignment is the only side effect here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsKeepAlive(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsKeepAlive=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DisableCache(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DisableCache);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// DisableCache and CacheOnly are separate flags, each set independently from slot 2 without
	/// any cross-check in this file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DisableCache(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.DisableCache=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CacheOnly(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CacheOnly);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CacheOnly(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.CacheOnly=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UseStreaming(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UseStreaming);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setting UseStreaming only flips the property; StreamFragmentSize and MaxFragmentQueueLength
	/// are set through their own accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UseStreaming(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.UseStreaming=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_StreamFragmentSize(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.StreamFragmentSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The int from slot 2 goes straight through, and zero, negative or very large sizes are not
	/// rejected here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_StreamFragmentSize(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.StreamFragmentSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MaxFragmentQueueLength(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MaxFragmentQueueLength);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Like StreamFragmentSize, any int is accepted; any limits are left to HTTPRequest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_MaxFragmentQueueLength(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.MaxFragmentQueueLength=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same op scheme as the progress setters: 0 replaces the finished callback that may
	/// have been given to the constructor, 1 adds another handler, and 2 removes one. With no
	/// getter registered, Lua cannot see which handlers are attached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Callback(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.OnRequestFinishedDelegate v;
			int op=checkDelegate(l,2,out v);
			if(op==0) self.Callback=v;
			else if(op==1) self.Callback+=v;
			else if(op==2) self.Callback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DisableRetry(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DisableRetry);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DisableRetry(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.DisableRetry=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only from Lua. reg pairs it with a null setter, as it does RedirectUri, CurrentUri,
	/// Response, ProxyResponse, Exception, HasProxy, State, RedirectCount and Current.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsRedirected(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsRedirected);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RedirectUri(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RedirectUri);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// CurrentUri has only a getter and is pushed separately from Uri, so scripts can read both.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CurrentUri(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CurrentUri);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the Response object reference itself after the success flag, with no copying or
	/// conversion here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Response(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Response);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ProxyResponse(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ProxyResponse);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Gives Lua the exception HTTPRequest stored on itself; this is separate from exceptions
	/// caught by these wrappers, which go to error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Exception(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Exception);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Tag(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Tag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Accepts any object from slot 2, so a script can attach its own value to the request and read
	/// it back later through get_Tag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Tag(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Object v;
			checkType(l,2,out v);
			self.Tag=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Credentials(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Credentials);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The Credentials object in slot 2 replaces the existing one by assignment; nothing is merged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Credentials(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.Authentication.Credentials v;
			checkType(l,2,out v);
			self.Credentials=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HasProxy(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HasProxy);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Proxy(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Proxy);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns the Proxy object from slot 2; HasProxy stays read-only and is exposed only through
	/// its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Proxy(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.Proxy v;
			checkType(l,2,out v);
			self.Proxy=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MaxRedirects(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MaxRedirects);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The int goes through unchanged, with no range check in this file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_MaxRedirects(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.MaxRedirects=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UseAlternateSSL(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UseAlternateSSL);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_UseAlternateSSL(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.UseAlternateSSL=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsCookiesEnabled(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsCookiesEnabled);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Toggles cookie use per request; the Cookies list itself is replaced through set_Cookies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsCookiesEnabled(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsCookiesEnabled=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Cookies(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Cookies);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Replaces the whole list reference with the one read from slot 2 rather than merging cookie
	/// entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Cookies(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Collections.Generic.List<BestHTTP.Cookies.Cookie> v;
			checkType(l,2,out v);
			self.Cookies=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_FormUsage(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.FormUsage);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads the form-usage enum from slot 2 with checkEnum, the inverse of the int cast in
	/// get_FormUsage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_FormUsage(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.Forms.HTTPFormUsage v;
			checkEnum(l,2,out v);
			self.FormUsage=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// State has only this getter, and it is pushed as an int like the other enums, so Lua compares
	/// it against numeric values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_State(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.State);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_RedirectCount(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RedirectCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ConnectTimeout(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ConnectTimeout);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// TimeSpan is a struct, so it is read with checkValueType instead of checkType; set_Timeout
	/// below uses the same call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ConnectTimeout(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.TimeSpan v;
			checkValueType(l,2,out v);
			self.ConnectTimeout=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Timeout(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Timeout);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Timeout(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.TimeSpan v;
			checkValueType(l,2,out v);
			self.Timeout=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_EnableTimoutForStreaming(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EnableTimoutForStreaming);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The property name is used exactly as HTTPRequest declares it, since reg registers the Lua
	/// name with the same spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EnableTimoutForStreaming(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.EnableTimoutForStreaming=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_EnableSafeReadOnUnknownContentLength(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EnableSafeReadOnUnknownContentLength);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EnableSafeReadOnUnknownContentLength(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.EnableSafeReadOnUnknownContentLength=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Priority(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Priority);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Any int is accepted as the priority; how it orders requests is decided by code this wrapper
	/// calls into.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Priority(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.Priority=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CustomCertificateVerifyer(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CustomCertificateVerifyer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Slot 2 must resolve to an object implementing the BouncyCastle ICertificateVerifyer
	/// interface; anything checkType cannot convert ends in error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CustomCertificateVerifyer(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			Org.BouncyCastle.Crypto.Tls.ICertificateVerifyer v;
			checkType(l,2,out v);
			self.CustomCertificateVerifyer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CustomClientCredentialsProvider(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CustomClientCredentialsProvider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same pattern for the BouncyCastle IClientCredentialsProvider interface: the object in slot 2
	/// is assigned as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CustomClientCredentialsProvider(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			Org.BouncyCastle.Crypto.Tls.IClientCredentialsProvider v;
			checkType(l,2,out v);
			self.CustomClientCredentialsProvider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_CustomTLSServerNameList(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.CustomTLSServerNameList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Replaces the whole server name list with the List of strings read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CustomTLSServerNameList(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Collections.Generic.List<System.String> v;
			checkType(l,2,out v);
			self.CustomTLSServerNameList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ProtocolHandler(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushEnum(l,(int)self.ProtocolHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a SupportedProtocols value from slot 2; get_ProtocolHandler pushes it back as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ProtocolHandler(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			BestHTTP.SupportedProtocols v;
			checkEnum(l,2,out v);
			self.ProtocolHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_TryToMinimizeTCPLatency(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TryToMinimizeTCPLatency);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_TryToMinimizeTCPLatency(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.TryToMinimizeTCPLatency=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Read-only companion to MoveNext: it pushes whatever Current holds at the time of the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Current(IntPtr l) {
		try {
			BestHTTP.HTTPRequest self=(BestHTTP.HTTPRequest)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Current);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Order matters here. getTypeTable opens the table named BHTTPRequest, each addMember call
	/// fills it, and createTypeMetatable finishes it with constructor as the creation function, so
	/// new members must be added between those calls. Scripts reach the type as BHTTPRequest, not
	/// by its C# name.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"BHTTPRequest");
		// Methods are registered by delegate alone; no name string is passed, so their Lua names
		// come from the delegates themselves.
		addMember(l,AddField);
		addMember(l,AddBinaryData);
		addMember(l,SetForm);
		addMember(l,GetFormFields);
		addMember(l,ClearForm);
		addMember(l,AddHeader);
		addMember(l,SetHeader);
		addMember(l,RemoveHeader);
		addMember(l,HasHeader);
		addMember(l,GetFirstHeaderValue);
		addMember(l,GetHeaderValues);
		addMember(l,RemoveHeaders);
		addMember(l,SetRangeHeader);
		addMember(l,EnumerateHeaders);
		addMember(l,DumpHeaders);
		addMember(l,GetEntityBody);
		addMember(l,Send);
		addMember(l,Abort);
		addMember(l,Clear);
		addMember(l,MoveNext);
		addMember(l,Reset);
		addMember(l,Dispose);
		// Properties take a name, a getter, a setter and a flag, and null for either accessor
		// makes that direction unavailable from Lua. The three static members pass false as the
		// flag, and every per-request property passes true.
		addMember(l,"EOL",get_EOL,null,false);
		addMember(l,"MethodNames",get_MethodNames,null,false);
		addMember(l,"UploadChunkSize",get_UploadChunkSize,set_UploadChunkSize,false);
		// Delegate members get only a setter, so Lua can attach or detach handlers through the op
		// codes handled in set_OnUploadProgress but cannot read them.
		addMember(l,"OnUploadProgress",null,set_OnUploadProgress,true);
		addMember(l,"OnProgress",null,set_OnProgress,true);
		addMember(l,"OnUpgraded",null,set_OnUpgraded,true);
		addMember(l,"Uri",get_Uri,set_Uri,true);
		addMember(l,"MethodType",get_MethodType,set_MethodType,true);
		addMember(l,"RawData",get_RawData,set_RawData,true);
		addMember(l,"UploadStream",get_UploadStream,set_UploadStream,true);
		addMember(l,"DisposeUploadStream",get_DisposeUploadStream,set_DisposeUploadStream,true);
		addMember(l,"UseUploadStreamLength",get_UseUploadStreamLength,set_UseUploadStreamLength,true);
		addMember(l,"IsKeepAlive",get_IsKeepAlive,set_IsKeepAlive,true);
		addMember(l,"DisableCache",get_DisableCache,set_DisableCache,true);
		addMember(l,"CacheOnly",get_CacheOnly,set_CacheOnly,true);
		addMember(l,"UseStreaming",get_UseStreaming,set_UseStreaming,true);
		addMember(l,"StreamFragmentSize",get_StreamFragmentSize,set_StreamFragmentSize,true);
		addMember(l,"MaxFragmentQueueLength",get_MaxFragmentQueueLength,set_MaxFragmentQueueLength,true);
		addMember(l,"Callback",null,set_Callback,true);
		addMember(l,"DisableRetry",get_DisableRetry,set_DisableRetry,true);
		addMember(l,"IsRedirected",get_IsRedirected,null,true);
		addMember(l,"RedirectUri",get_RedirectUri,null,true);
		addMember(l,"CurrentUri",get_CurrentUri,null,true);
		addMember(l,"Response",get_Response,null,true);
		addMember(l,"ProxyResponse",get_ProxyResponse,null,true);
		addMember(l,"Exception",get_Exception,null,true);
		addMember(l,"Tag",get_Tag,set_Tag,true);
		addMember(l,"Credentials",get_Credentials,set_Credentials,true);
		addMember(l,"HasProxy",get_HasProxy,null,true);
		addMember(l,"Proxy",get_Proxy,set_Proxy,true);
		addMember(l,"MaxRedirects",get_MaxRedirects,set_MaxRedirects,true);
		addMember(l,"UseAlternateSSL",get_UseAlternateSSL,set_UseAlternateSSL,true);
		addMember(l,"IsCookiesEnabled",get_IsCookiesEnabled,set_IsCookiesEnabled,true);
		addMember(l,"Cookies",get_Cookies,set_Cookies,true);
		addMember(l,"FormUsage",get_FormUsage,set_FormUsage,true);
		addMember(l,"State",get_State,null,true);
		addMember(l,"RedirectCount",get_RedirectCount,null,true);
		addMember(l,"ConnectTimeout",get_ConnectTimeout,set_ConnectTimeout,true);
		addMember(l,"Timeout",get_Timeout,set_Timeout,true);
		addMember(l,"EnableTimoutForStreaming",get_EnableTimoutForStreaming,set_EnableTimoutForStreaming,true);
		addMember(l,"EnableSafeReadOnUnknownContentLength",get_EnableSafeReadOnUnknownContentLength,set_EnableSafeReadOnUnknownContentLength,true);
		addMember(l,"Priority",get_Priority,set_Priority,true);
		addMember(l,"CustomCertificateVerifyer",get_CustomCertificateVerifyer,set_CustomCertificateVerifyer,true);
		addMember(l,"CustomClientCredentialsProvider",get_CustomClientCredentialsProvider,set_CustomClientCredentialsProvider,true);
		addMember(l,"CustomTLSServerNameList",get_CustomTLSServerNameList,set_CustomTLSServerNameList,true);
		addMember(l,"ProtocolHandler",get_ProtocolHandler,set_ProtocolHandler,true);
		addMember(l,"TryToMinimizeTCPLatency",get_TryToMinimizeTCPLatency,set_TryToMinimizeTCPLatency,true);
		addMember(l,"Current",get_Current,null,true);
		// Comes after every addMember call so the type is finished only once all members are in
		// place; typeof(BestHTTP.HTTPRequest) ties the table to the C# type that checkSelf casts
		// to.
		createTypeMetatable(l,constructor, typeof(BestHTTP.HTTPRequest));
	}
}
