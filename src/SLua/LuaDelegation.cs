/*
 * Adapts Lua functions so C# code can call them with ordinary typed arguments and results, for
 * tweening, HTTP, Spine animation, asset loading, logging, UI and engine callbacks. Each static
 * method takes a LuaFunction plus typed arguments and runs the function on that function's own Lua
 * state. All of them follow one sequence: pushTry yields a stack index kept in top, the arguments
 * are pushed in parameter order, and pcall runs the function with that argument count and top. Any
 * single result is then read from top+1, and lua_settop(top - 1) trims the stack. No fields are
 * shared; the only shared state is the Lua stack, so that order must be kept.
 */
namespace SLua
{
  using System;
  using UnityEngine;
  using UnityEngine.UI;
  using System.Collections.Generic;
  using UnityEngine;
  using DG.Tweening;
  using DG.Tweening.Core;
  using BestHTTP;
  using Spine;
  using DG.Tweening;

  public class LuaDelegation : LuaObject
  {
    /// <summary>
    /// Getter shape: the Lua function is called with no arguments (pcall count 0), and its first
    /// result is converted to long. The read must come before lua_settop, because trimming to top -
    /// 1 discards the result slot along with the pushTry slot. Example: if pushTry returns 4, the
    /// result is read from slot 5 and the stack is cut back to 3 slots.
    /// </summary>
    static internal long Lua_DG_Tweening_Core_DOGetter_1_System_Int64(LuaFunction ld)
    {
      var l = ld.L;
      // top is used twice, by pcall and by the final lua_settop. Only the arguments may be pushed
      // between here and pcall, or pcall's argument count no longer matches what sits above this
      // slot.
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      long ret;
      LuaObject.checkType(l, top+1, out ret);
      // Returns the stack to its height before pushTry, so calling this repeatedly from a tween
      // does not grow the Lua stack.
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal uint Lua_DG_Tweening_Core_DOGetter_1_System_UInt32(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      uint ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// Same no-argument getter sequence, with the first result converted to ulong.
    /// </summary>
    static internal ulong Lua_DG_Tweening_Core_DOGetter_1_System_UInt64(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      ulong ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal Color Lua_DG_Tweening_Core_DOGetter_1_UnityEngine_Color(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      UnityEngine.Color ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal Quaternion Lua_DG_Tweening_Core_DOGetter_1_UnityEngine_Quaternion(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      UnityEngine.Quaternion ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// Unlike the neighbouring getters, the Rect result goes through checkValueType rather than
    /// checkType, so a change to how Rect results are read belongs in that call.
    /// </summary>
    static internal Rect Lua_DG_Tweening_Core_DOGetter_1_UnityEngine_Rect(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      UnityEngine.Rect ret;
      LuaObject.checkValueType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// The result is converted to a RectOffset instance by checkType at top+1; the settop
    /// afterwards changes only the Lua stack, not the object returned.
    /// </summary>
    static internal RectOffset Lua_DG_Tweening_Core_DOGetter_1_UnityEngine_RectOffset(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      UnityEngine.RectOffset ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal Vector2 Lua_DG_Tweening_Core_DOGetter_1_UnityEngine_Vector2(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      UnityEngine.Vector2 ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal Vector3 Lua_DG_Tweening_Core_DOGetter_1_UnityEngine_Vector3(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      UnityEngine.Vector3 ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal Vector4 Lua_DG_Tweening_Core_DOGetter_1_UnityEngine_Vector4(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      UnityEngine.Vector4 ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal double Lua_DG_Tweening_Core_DOGetter_1_double(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      double ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal float Lua_DG_Tweening_Core_DOGetter_1_float(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      float ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal int Lua_DG_Tweening_Core_DOGetter_1_int(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      int ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// Same getter sequence; the string handed back is whatever checkType produced from slot top+1.
    /// </summary>
    static internal string Lua_DG_Tweening_Core_DOGetter_1_string(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      string ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// Setter shape: one value is pushed and pcall is told 1 argument. No result is read, and
    /// settop(top - 1) removes the pushTry slot and anything the call left above it.
    /// </summary>
    static internal void Lua_DG_Tweening_Core_DOSetter_1_System_Int64(LuaFunction ld, long a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      // pushValue puts a1 directly above the pushTry slot, which makes it the Lua function's first
      // and only parameter.
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_System_UInt32(LuaFunction ld, uint a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_System_UInt64(LuaFunction ld, ulong a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Same setter sequence for a Color; pushValue converts it before the call.
    /// </summary>
    static internal void Lua_DG_Tweening_Core_DOSetter_1_UnityEngine_Color(LuaFunction ld, Color a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_UnityEngine_Quaternion(LuaFunction ld, Quaternion a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_UnityEngine_Rect(LuaFunction ld, Rect a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Same setter sequence; the RectOffset object itself is passed to pushValue.
    /// </summary>
    static internal void Lua_DG_Tweening_Core_DOSetter_1_UnityEngine_RectOffset(LuaFunction ld, RectOffset a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_UnityEngine_Vector2(LuaFunction ld, Vector2 a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_UnityEngine_Vector3(LuaFunction ld, Vector3 a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_UnityEngine_Vector4(LuaFunction ld, Vector4 a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_double(LuaFunction ld, double a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_float(LuaFunction ld, float a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_DG_Tweening_Core_DOSetter_1_int(LuaFunction ld, int a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Same setter sequence; the string is the single argument.
    /// </summary>
    static internal void Lua_DG_Tweening_Core_DOSetter_1_string(LuaFunction ld, string a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Same one-argument, no-result shape as the setters; the int is the only parameter the Lua
    /// function receives.
    /// </summary>
    static internal void Lua_DG_Tweening_TweenCallback_1_int(LuaFunction ld, int a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Three values are pushed in parameter order, the request and then the two longs, so Lua
    /// receives them as its first, second and third arguments. pcall's count of 3 must equal the
    /// number of pushValue calls; a mismatch would shift which slot pcall treats as the function.
    /// </summary>
    static internal void Lua_BestHTTP_OnDownloadProgressDelegate(LuaFunction ld, HTTPRequest a1, long a2, long a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The header name and then its List of strings are pushed, so pcall gets 2 arguments; the list
    /// object itself is what pushValue receives.
    /// </summary>
    static internal void Lua_BestHTTP_OnHeaderEnumerationDelegate(LuaFunction ld, string a1, List<string> a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Request first, then response; swapping the two pushValue lines would swap the parameters
    /// seen by the Lua function.
    /// </summary>
    static internal void Lua_BestHTTP_OnRequestFinishedDelegate(LuaFunction ld, HTTPRequest a1, HTTPResponse a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Same layout as the download progress adapter: request, then two longs, with a count of 3.
    /// </summary>
    static internal void Lua_BestHTTP_OnUploadProgressDelegate(LuaFunction ld, HTTPRequest a1, long a2, long a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Four floats go in and one float comes back. pcall is told 4 arguments, then the first result
    /// at top+1 is read as float before the stack is trimmed. Example: with top = 2, the result is
    /// read from slot 3, and settop(1) then leaves one slot.
    /// </summary>
    static internal float Lua_DG_Tweening_EaseFunction(LuaFunction ld, float a1, float a2, float a3, float a4)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      LuaObject.pushValue(l,a4);
      ld.pcall(4, top);
      float ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// Zero arguments and no result: only the pushTry slot is pushed before pcall, and it is
    /// removed again by settop.
    /// </summary>
    static internal void Lua_DG_Tweening_TweenCallback(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_GZEventHandlerBase_LuaEventHandler(LuaFunction ld, UnityEngine.EventSystems.BaseEventData a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// An int goes in; the first Lua result is converted to bool at top+1 and returned.
    /// </summary>
    static internal bool Lua_GZMultiPrefabSV_boolIntMethod(LuaFunction ld, int a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      bool ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// The int is pushed before the bool, so the Lua function sees them in that order as two
    /// arguments.
    /// </summary>
    static internal void Lua_GZMultiPrefabSV_intBoolMethod(LuaFunction ld, int a1, bool a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_GZMultiPrefabSV_intLuaBehaviorMethod(LuaFunction ld, int a1, IOptimizedItem a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// An int goes in, and the first result is read back as int from top+1 before the stack is
    /// trimmed.
    /// </summary>
    static internal int Lua_GZMultiPrefabSV_intMethod(LuaFunction ld, int a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      int ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// The bool is pushed first and the AssetBundle second; pcall's count of 2 covers both.
    /// </summary>
    static internal void Lua_KEngine_AssetBundleLoader_CAssetBundleLoaderDelegate(LuaFunction ld, bool a1, AssetBundle a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_KEngine_AssetFileLoader_AssetFileBridgeDelegate(LuaFunction ld, bool a1, UnityEngine.Object a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The two strings are followed by the KEngine.LogLevel value, which pushValue converts as the
    /// third argument.
    /// </summary>
    static internal void Lua_KEngine_Log_LogCallback(LuaFunction ld, string a1, string a2, KEngine.LogLevel a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The object argument is pushed, and the first result is read back as object from top+1 and
    /// returned.
    /// </summary>
    static internal object Lua_KSFramework_Cookie_CookieGetter(LuaFunction ld, object a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      object ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    static internal void Lua_KSFramework_Cookie_CookieSetListener(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The string key comes first and the object value second, giving pcall 2 arguments and no
    /// result.
    /// </summary>
    static internal void Lua_KSFramework_Cookie_CookieSetter(LuaFunction ld, string a1, object a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// No arguments are pushed; the first result is read as object and returned.
    /// </summary>
    static internal object Lua_KSFramework_Cookie_IfNullGetter(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      object ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// The LuaTable is pushed as the single argument.
    /// </summary>
    static internal void Lua_LuaBehaviourEx_LuaMethod(LuaFunction ld, LuaTable a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// LuaTable first, then the bool, for a count of 2.
    /// </summary>
    static internal void Lua_LuaBehaviourEx_LuaMethodBool(LuaFunction ld, LuaTable a1, bool a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_LuaBehaviourEx_LuaMethodFloat(LuaFunction ld, LuaTable a1, float a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_LuaBehaviourEx_LuaMethodInt(LuaFunction ld, LuaTable a1, int a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_LuaBehaviourEx_LuaMethodObject(LuaFunction ld, LuaTable a1, System.Object a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// LuaTable, then two objects in parameter order, for a count of 3.
    /// </summary>
    static internal void Lua_LuaBehaviourEx_LuaMethodObjectObject(LuaFunction ld, LuaTable a1, System.Object a2, System.Object a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_Spine_AnimationState_TrackEntryDelegate(LuaFunction ld, TrackEntry a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The TrackEntry is pushed before the Spine.Event, so pcall is told 2 arguments.
    /// </summary>
    static internal void Lua_Spine_AnimationState_TrackEntryEventDelegate(LuaFunction ld, TrackEntry a1, Spine.Event a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_System_Action(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The string comes first and the object second; pcall gets a count of 2 and nothing is read
    /// back.
    /// </summary>
    static internal void Lua_TELMERIXNativeController_LuaMethodObjects(LuaFunction ld, string a1, System.Object a2)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      ld.pcall(2, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_System_Action_1_KEngine_AssetBundleLoader(LuaFunction ld, KEngine.AssetBundleLoader a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The byte array is handed to pushValue whole as the single argument.
    /// </summary>
    static internal void Lua_System_Action_1_System_Byte__(LuaFunction ld, System.Byte[] a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Same as the byte array adapter, for an int array.
    /// </summary>
    static internal void Lua_System_Action_1_System_Int32__(LuaFunction ld, System.Int32[] a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_System_Action_1_string(LuaFunction ld, string a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// Two strings and then an int, a count of 3, with no result read.
    /// </summary>
    static internal void Lua_System_Action_3_string_string_int(LuaFunction ld, string a1, string a2, int a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// One string goes in; the first Lua result is read as a string at top+1 and returned.
    /// </summary>
    static internal string Lua_System_Func_2_string_string(LuaFunction ld, string a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      string ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// The string, bool and string are pushed in parameter order for a count of 3.
    /// </summary>
    static internal void Lua_UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction ld, string a1, bool a2, string a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The two strings are followed by the LogType value as the third argument.
    /// </summary>
    static internal void Lua_UnityEngine_Application_LogCallback(LuaFunction ld, string a1, string a2, UnityEngine.LogType a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// No arguments and no result: only the pushTry slot is pushed, and settop removes it again.
    /// </summary>
    static internal void Lua_UnityEngine_Application_LowMemoryCallback(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_UnityEngine_Camera_CameraCallback(LuaFunction ld, UnityEngine.Camera a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_UnityEngine_Canvas_WillRenderCanvases(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_UnityEngine_Events_UnityAction(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    static internal void Lua_UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction ld, UnityEngine.RectTransform a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      LuaDLL.lua_settop(l, top - 1);
    }

    /// <summary>
    /// The text, the int index and the char are pushed in that order. The first Lua result is
    /// converted to char at top+1 and becomes this method's return value.
    /// </summary>
    static internal char Lua_UnityEngine_UI_InputField_OnValidateInput(LuaFunction ld, string a1, int a2, char a3)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      LuaObject.pushValue(l,a2);
      LuaObject.pushValue(l,a3);
      ld.pcall(3, top);
      char ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// No arguments; the first result is read as bool before settop discards it.
    /// </summary>
    static internal bool Lua_System_Func_1_bool(LuaFunction ld)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      ld.pcall(0, top);
      bool ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }

    /// <summary>
    /// The ILayoutElement is the single argument, and the first result is read back as float from
    /// top+1.
    /// </summary>
    static internal float Lua_System_Func_2_UnityEngine_UI_ILayoutElement_float(LuaFunction ld, UnityEngine.UI.ILayoutElement a1)
    {
      var l = ld.L;
      var top = LuaObject.pushTry(l);
      LuaObject.pushValue(l,a1);
      ld.pcall(1, top);
      float ret;
      LuaObject.checkType(l, top+1, out ret);
      LuaDLL.lua_settop(l, top - 1);
      return ret;
    }
  }
}
