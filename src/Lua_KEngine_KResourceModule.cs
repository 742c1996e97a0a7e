/*
 * Exposes the static methods and properties of KEngine.KResourceModule to Lua scripts through
 * SLua. Each wrapper reads its arguments from the Lua stack by position and calls the matching
 * static member. It then pushes true, followed by any results, and returns how many values it
 * pushed. An exception is caught and passed to error instead of escaping into the native Lua call.
 * reg builds the Lua table "ResourceModule", attaches the method wrappers and the property getters
 * and setters, and then creates the type metatable. Lua can reach these functions only after reg
 * has run against the state.
 */
using System;
using SLua;
using UnityEngine;
/// <summary>
/// The Preserve attributes stop Unity's code stripping from removing these members. Nothing in
/// managed code calls them directly; they are reached only through the function pointers handed to
/// Lua in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_KEngine_KResourceModule : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback that native Lua can invoke, which AOT
	/// platforms need in order to produce a callable entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAssetBundlePath_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			object[] a2;
			// checkParams gathers every argument from index 2 onward into the params array. A Lua
			// call with a path and two more values yields a2 of length 2, and a call with only the
			// path yields an empty array.
			checkParams(l,2,out a2);
			var ret = KEngine.KResourceModule.GetAssetBundlePath(a1,a2);
			pushValue(l, true);
			pushValue(l, ret);
			// The count 2 covers the success flag pushed before the result. Lua receives both
			// values.
			return 2;
		}
		catch (Exception e) {
			// error reports the exception to Lua, and whatever count it returns is passed back as
			// this function's result.
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ContainsResourceUrl_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			var ret = KEngine.KResourceModule.ContainsResourceUrl(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetResourceFullPath_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Three arguments select the (string, bool, bool) overload, which returns the path
			// directly.
			if (argc == 3) {
				string a1;
				checkType(l, 1, out a1);
				bool a2;
				checkType(l, 2, out a2);
				bool a3;
				checkType(l, 3, out a3);
				var ret = KEngine.KResourceModule.GetResourceFullPath(a1,a2,a3);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			else if (argc == 4) {
				string a1;
				checkType(l, 1, out a1);
				bool a2;
				checkType(l, 2, out a2);
				// a3 is only an out target, so it gets no checkType call.
				string a3;
				bool a4;
				checkType(l, 4, out a4);
				var ret = KEngine.KResourceModule.GetResourceFullPath(a1,a2,out a3,a4);
				pushValue(l, true);
				// The overload's result is an enum and goes to Lua as its integer value. The out
				// string follows as a third value, giving a count of 3.
				pushEnum(l, (int)ret);
				pushValue(l, a3);
				return 3;
			}
			// Any other argument count throws nothing. It returns false and a message, so Lua sees
			// a failed call as two values instead of an error.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function GetResourceFullPath to call");
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAppDataPath_s(IntPtr l) {
		try {
			var ret = KEngine.KResourceModule.GetAppDataPath();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TryGetInAppStreamingUrl_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			bool a2;
			checkType(l, 2, out a2);
			// Filled by the out argument, then pushed after ret.
			string a3;
			var ret = KEngine.KResourceModule.TryGetInAppStreamingUrl(a1,a2,out a3);
			pushValue(l, true);
			pushValue(l, ret);
			pushValue(l, a3);
			return 3;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TryGetDocumentResourceUrl_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			bool a2;
			checkType(l, 2, out a2);
			string a3;
			var ret = KEngine.KResourceModule.TryGetDocumentResourceUrl(a1,a2,out a3);
			pushValue(l, true);
			pushValue(l, ret);
			pushValue(l, a3);
			return 3;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBuildPlatformName_s(IntPtr l) {
		try {
			var ret = KEngine.KResourceModule.GetBuildPlatformName();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFileProtocol_s(IntPtr l) {
		try {
			var ret = KEngine.KResourceModule.GetFileProtocol();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadBundleAsync_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			KEngine.AssetFileLoader.AssetFileBridgeDelegate a2;
			// checkDelegate turns the Lua value at index 2 into the delegate type the loader
			// expects, so a Lua function can serve as the completion callback.
			checkDelegate(l, 2, out a2);
			// Returns the loader object created by the call. Lua holds it as the second return
			// value.
			var ret = KEngine.KResourceModule.LoadBundleAsync(a1,a2);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadBundle_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			KEngine.AssetFileLoader.AssetFileBridgeDelegate a2;
			checkDelegate(l, 2, out a2);
			// Same arguments as LoadBundleAsync_s, but it calls the non-async LoadBundle.
			var ret = KEngine.KResourceModule.LoadBundle(a1,a2);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsStreamingAssetsExists_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			var ret = KEngine.KResourceModule.IsStreamingAssetsExists(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LoadSyncFromStreamingAssets_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			var ret = KEngine.KResourceModule.LoadSyncFromStreamingAssets(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReadAllBytes_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			// The byte array result is pushed as one value, after the success flag.
			var ret = KEngine.KResourceModule.ReadAllBytes(a1);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogRequest_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			string a2;
			checkType(l, 2, out a2);
			// LogRequest has no return value, so only the success flag is pushed and the count is
			// 1.
			KEngine.KResourceModule.LogRequest(a1,a2);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogLoadTime_s(IntPtr l) {
		try {
			string a1;
			checkType(l, 1, out a1);
			string a2;
			checkType(l, 2, out a2);
			DateTime a3;
			// DateTime is a struct, so it is read with checkValueType instead of checkType.
			checkValueType(l, 3, out a3);
			KEngine.KResourceModule.LogLoadTime(a1,a2,a3);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Collect_s(IntPtr l) {
		try {
			// No arguments are read. Any values that Lua passes are ignored.
			KEngine.KResourceModule.Collect();
			pushValue(l, true);
			return 1;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Quality(IntPtr l) {
		try {
			pushValue(l, true);
			// The enum goes across as its integer value, and set_Quality reads it back with
			// checkEnum.
			pushEnum(l, (int)KEngine.KResourceModule.Quality);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Quality(IntPtr l) {
		try {
			KEngine.KResourceQuality v;
			// Setters take the new value from stack index 2 and leave index 1 unread.
			checkEnum(l, 2, out v);
			KEngine.KResourceModule.Quality = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LoadByQueue(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.LoadByQueue);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LoadByQueue(IntPtr l) {
		try {
			bool v;
			// A non-bool value at index 2 makes checkType fail, and the catch returns it through
			// error.
			checkType(l, 2, out v);
			KEngine.KResourceModule.LoadByQueue = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LogLevel(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.LogLevel);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LogLevel(IntPtr l) {
		try {
			int v;
			// Lua numbers are read as int here, so the value must convert to an int.
			checkType(l, 2, out v);
			KEngine.KResourceModule.LogLevel = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DocumentResourcesPath(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.DocumentResourcesPath);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DocumentResourcesPath(IntPtr l) {
		try {
			string v;
			checkType(l, 2, out v);
			// Assigns the static path directly. Any wrapper that reads it afterwards sees the new
			// value.
			KEngine.KResourceModule.DocumentResourcesPath = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ResourcePathPriorityType(IntPtr l) {
		try {
			pushValue(l, true);
			pushEnum(l, (int)KEngine.KResourceModule.ResourcePathPriorityType);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ResourcePathPriorityType(IntPtr l) {
		try {
			KEngine.KResourcePathPriorityType v;
			checkEnum(l, 2, out v);
			KEngine.KResourceModule.ResourcePathPriorityType = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_CustomGetResourcesPath(IntPtr l) {
		try {
			System.Func<String,String> v;
			// checkDelegate reports how to apply the Lua function: 0 replaces the delegate, 1 adds
			// to it, and 2 removes from it.
			int op=checkDelegate(l,2,out v);
			// An op value other than 0, 1 or 2 changes nothing, yet the setter still reports
			// success.
			if(op==0) KEngine.KResourceModule.CustomGetResourcesPath=v;
			else if(op==1) KEngine.KResourceModule.CustomGetResourcesPath+=v;
			else if(op==2) KEngine.KResourceModule.CustomGetResourcesPath-=v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_TextureScale(IntPtr l) {
		try {
			pushValue(l, true);
			// TextureScale is registered with no setter, so Lua can only read it.
			pushValue(l, KEngine.KResourceModule.TextureScale);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l, true);
			// Pushes the module instance itself, so Lua receives an object reference and not a
			// copy of any of its values.
			pushValue(l, KEngine.KResourceModule.Instance);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_BuildPlatformName(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.BuildPlatformName);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_FileProtocol(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.FileProtocol);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ProductRelPath(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.ProductRelPath);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_EditorProductFullPath(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.EditorProductFullPath);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ProductPathWithProtocol(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.ProductPathWithProtocol);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ProductPathWithoutFileProtocol(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.ProductPathWithoutFileProtocol);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_BundlesPathRelative(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.BundlesPathRelative);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ApplicationPath(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.ApplicationPath);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DocumentResourcesPathWithoutFileProtocol(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.DocumentResourcesPathWithoutFileProtocol);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_UnityEditor_EditorUserBuildSettings_activeBuildTarget(IntPtr l) {
		try {
			pushValue(l, true);
			// Read-only like the other path and name getters below. Each one pushes the current
			// static value with no arguments.
			pushValue(l, KEngine.KResourceModule.UnityEditor_EditorUserBuildSettings_activeBuildTarget);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_BundlesDirName(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.BundlesDirName);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_EditorAssetBundleFullPath(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, KEngine.KResourceModule.EditorAssetBundleFullPath);
			return 2;
		}
		catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Must run once for each Lua state before scripts use ResourceModule. It opens the type table,
	/// fills it and then closes it by creating the metatable.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The Lua-side name is "ResourceModule". Scripts use that name, not the C# class name.
		getTypeTable(l,"ResourceModule");
		// Methods are added with no explicit name. SLua takes the Lua-visible name from the
		// wrapper function itself.
		addMember(l,GetAssetBundlePath_s);
		addMember(l,ContainsResourceUrl_s);
		addMember(l,GetResourceFullPath_s);
		addMember(l,GetAppDataPath_s);
		addMember(l,TryGetInAppStreamingUrl_s);
		addMember(l,TryGetDocumentResourceUrl_s);
		addMember(l,GetBuildPlatformName_s);
		addMember(l,GetFileProtocol_s);
		addMember(l,LoadBundleAsync_s);
		addMember(l,LoadBundle_s);
		addMember(l,IsStreamingAssetsExists_s);
		addMember(l,LoadSyncFromStreamingAssets_s);
		addMember(l,ReadAllBytes_s);
		addMember(l,LogRequest_s);
		addMember(l,LogLoadTime_s);
		addMember(l,Collect_s);
		// Properties are added with a name plus a getter and a setter. Where one side is null,
		// that direction is unavailable from Lua.
		addMember(l,"Quality",get_Quality,set_Quality,false);
		addMember(l,"LoadByQueue",get_LoadByQueue,set_LoadByQueue,false);
		addMember(l,"LogLevel",get_LogLevel,set_LogLevel,false);
		addMember(l,"DocumentResourcesPath",get_DocumentResourcesPath,set_DocumentResourcesPath,false);
		addMember(l,"ResourcePathPriorityType",get_ResourcePathPriorityType,set_ResourcePathPriorityType,false);
		// CustomGetResourcesPath has a setter but no getter, so Lua can assign, add or remove
		// handlers but cannot read the current delegate.
		addMember(l,"CustomGetResourcesPath",null,set_CustomGetResourcesPath,false);
		// The remaining properties pass null for the setter and are read-only from Lua.
		addMember(l,"TextureScale",get_TextureScale,null,false);
		addMember(l,"Instance",get_Instance,null,false);
		addMember(l,"BuildPlatformName",get_BuildPlatformName,null,false);
		addMember(l,"FileProtocol",get_FileProtocol,null,false);
		addMember(l,"ProductRelPath",get_ProductRelPath,null,false);
		addMember(l,"EditorProductFullPath",get_EditorProductFullPath,null,false);
		addMember(l,"ProductPathWithProtocol",get_ProductPathWithProtocol,null,false);
		addMember(l,"ProductPathWithoutFileProtocol",get_ProductPathWithoutFileProtocol,null,false);
		addMember(l,"BundlesPathRelative",get_BundlesPathRelative,null,false);
		addMember(l,"ApplicationPath",get_ApplicationPath,null,false);
		addMember(l,"DocumentResourcesPathWithoutFileProtocol",get_DocumentResourcesPathWithoutFileProtocol,null,false);
		addMember(l,"UnityEditor_EditorUserBuildSettings_activeBuildTarget",get_UnityEditor_EditorUserBuildSettings_activeBuildTarget,null,false);
		addMember(l,"BundlesDirName",get_BundlesDirName,null,false);
		addMember(l,"EditorAssetBundleFullPath",get_EditorAssetBundleFullPath,null,false);
		// Passes null in the constructor slot, so Lua gets no way to construct the type. Naming
		// MonoBehaviour as the parent lets lookups of members missing here fall through to that
		// base type.
		createTypeMetatable(l,null, typeof(KEngine.KResourceModule),typeof(MonoBehaviour));
	}
}
