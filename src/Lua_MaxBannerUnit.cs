/*
 * Binds the MaxBannerUnit component for Lua through SLua. Method wrappers forward to setup, show,
 * hide, destroy and banner initialization, and accessor wrappers read or write retryTime,
 * backgroundColor, bannerPos and callback. Each wrapper finds the component with checkSelf, reads
 * arguments from slot 2 on, pushes true and then any result, and returns the number pushed;
 * exceptions go to error. bannerPos crosses as an int through pushEnum and checkEnum. callback is
 * a delegate that Lua can replace, add to or remove from, but not read. reg registers all of these
 * with MonoBehaviour as the base type and no constructor.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using SLua;
using Object = UnityEngine.Object;

[UnityEngine.Scripting.Preserve]	
public class Lua_MaxBannerUnit : LuaObject {
	static LuaCSFunction _Init;
	static LuaCSFunction _ShowAds;
	static LuaCSFunction _HideAds;
	static LuaCSFunction _DestroyBanner;
	static LuaCSFunction _InitializeBannerAds;
	static LuaCSFunction _get_retryTime;
	static LuaCSFunction _set_retryTime;
	static LuaCSFunction _get_backgroundColor;
	static LuaCSFunction _set_backgroundColor;
	static LuaCSFunction _get_bannerPos;
	static LuaCSFunction _set_bannerPos;
	static LuaCSFunction _set_callback;

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// The two strings from slots 2 and 3 are passed to Init in that order.
			self.Init(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShowAds(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			// No arguments are read. Like HideAds, DestroyBanner and InitializeBannerAds below,
			// this wrapper returns only the success flag.
			self.ShowAds();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int HideAds(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			self.HideAds();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DestroyBanner(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			self.DestroyBanner();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitializeBannerAds(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			self.InitializeBannerAds();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_retryTime(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,self.retryTime);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_retryTime(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			float v;
			// The Lua number is stored straight into the float field; this wrapper does no range
			// check.
			checkType(l,2,out v);
			self.retryTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_backgroundColor(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			LuaObject.pushValue(l,true);
			// Color is a struct, so Lua receives a copy. Changing that copy does not change the
			// component until set_backgroundColor is called.
			LuaObject.pushValue(l,self.backgroundColor);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_backgroundColor(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.backgroundColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_bannerPos(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			LuaObject.pushValue(l,true);
			// The enum is pushed as its underlying int, so Lua sees a number rather than a name.
			// For example, a value whose underlying int is 3 arrives as 3.
			LuaObject.pushEnum(l,(int)self.bannerPos);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_bannerPos(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			MaxSdkBase.BannerPosition v;
			// checkEnum turns the number at slot 2 back into a BannerPosition, reversing what
			// get_bannerPos does.
			checkEnum(l,2,out v);
			self.bannerPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_callback(IntPtr l) {
		try {
			MaxBannerUnit self=(MaxBannerUnit)checkSelf(l);
			System.Action<System.String,System.String,System.Int32> v;
			// checkDelegate reports how to apply v: 0 replaces callback, 1 adds v with +=, and 2
			// removes it with -=.
			int op=checkDelegate(l,2,out v);
			if(op==0) self.callback=v;
			else if(op==1) self.callback+=v;
			else if(op==2) self.callback-=v;
			// Any other op value leaves callback unchanged, but true is still pushed.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"MaxBannerUnit");
		addMember(l,Init);
		addMember(l,ShowAds);
		addMember(l,HideAds);
		addMember(l,DestroyBanner);
		addMember(l,InitializeBannerAds);
		addMember(l,"retryTime",get_retryTime,set_retryTime,true);
		addMember(l,"backgroundColor",get_backgroundColor,set_backgroundColor,true);
		addMember(l,"bannerPos",get_bannerPos,set_bannerPos,true);
		// The getter is null, so callback is write-only from Lua and set_callback is the only way
		// to change it.
		addMember(l,"callback",null,set_callback,true);
		// Passing null as the constructor means Lua cannot create this component from its type
		// table.
		createTypeMetatable(l,null, typeof(MaxBannerUnit),typeof(UnityEngine.MonoBehaviour));
	}
}
