/*
 * Exposes the GZShadow component's nine settings to Lua through SLua as readable and writable
 * properties. Each getter checks that slot 1 holds a GZShadow, pushes true and then the value, and
 * returns 2. Each setter reads the new value from slot 2, assigns it, pushes true and returns 1.
 * An exception in either is handed to error instead. reg fills the type table with every getter
 * and setter pair and then builds the metatable with MonoBehaviour as the parent type.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GZShadow : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_TextureSize(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TextureSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_TextureSize(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.TextureSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowCastShaderTile(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ShadowCastShaderTile);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ShadowCastShaderTile(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			UnityEngine.Shader v;
			// The Shader is read with checkType like the int and float values because it is a
			// reference type.
			checkType(l,2,out v);
			self.ShadowCastShaderTile=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowBlurShader(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ShadowBlurShader);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ShadowBlurShader(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			UnityEngine.Shader v;
			checkType(l,2,out v);
			self.ShadowBlurShader=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_TileLayer(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TileLayer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_TileLayer(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			UnityEngine.LayerMask v;
			// LayerMask is a struct, so it is read with checkValueType rather than the checkType
			// used for the int, float and Shader setters.
			checkValueType(l,2,out v);
			self.TileLayer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_HandLayer(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HandLayer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_HandLayer(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			UnityEngine.LayerMask v;
			// Like TileLayer, the mask is copied into the component as a value.
			checkValueType(l,2,out v);
			self.HandLayer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowAlphaNear(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ShadowAlphaNear);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ShadowAlphaNear(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			System.Single v;
			// No range is enforced here, so the float reaches the component exactly as Lua passed
			// it.
			checkType(l,2,out v);
			self.ShadowAlphaNear=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ShadowAlphaFar(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ShadowAlphaFar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ShadowAlphaFar(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.ShadowAlphaFar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DistanceNear(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DistanceNear);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DistanceNear(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			System.Single v;
			// DistanceNear and DistanceFar are set by separate calls, and nothing in this class
			// compares the two.
			checkType(l,2,out v);
			self.DistanceNear=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DistanceFar(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DistanceFar);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DistanceFar(IntPtr l) {
		try {
			GZShadow self=(GZShadow)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.DistanceFar=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"GZShadow");
		addMember(l,"TextureSize",get_TextureSize,set_TextureSize,true);
		addMember(l,"ShadowCastShaderTile",get_ShadowCastShaderTile,set_ShadowCastShaderTile,true);
		addMember(l,"ShadowBlurShader",get_ShadowBlurShader,set_ShadowBlurShader,true);
		addMember(l,"TileLayer",get_TileLayer,set_TileLayer,true);
		addMember(l,"HandLayer",get_HandLayer,set_HandLayer,true);
		addMember(l,"ShadowAlphaNear",get_ShadowAlphaNear,set_ShadowAlphaNear,true);
		addMember(l,"ShadowAlphaFar",get_ShadowAlphaFar,set_ShadowAlphaFar,true);
		addMember(l,"DistanceNear",get_DistanceNear,set_DistanceNear,true);
		addMember(l,"DistanceFar",get_DistanceFar,set_DistanceFar,true);
		// The constructor argument is null, so Lua has no way to create a GZShadow and works only
		// with instances handed to it. Naming MonoBehaviour as the base type lets lookups fall
		// back to that type's binding.
		createTypeMetatable(l,null, typeof(GZShadow),typeof(UnityEngine.MonoBehaviour));
	}
}
