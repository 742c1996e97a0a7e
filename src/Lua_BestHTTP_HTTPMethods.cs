/*
 * Exposes the HTTP method enum to Lua as an enum table named BHTTPMethods, in which each member is
 * stored as its integer value under its own name.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_BestHTTP_HTTPMethods : LuaObject
{
   static public void reg(IntPtr l)
   {
      getEnumTable(l,"BHTTPMethods");
      addMember(l,(int)BestHTTP.HTTPMethods.Get,"Get");
      addMember(l,(int)BestHTTP.HTTPMethods.Head,"Head");
      addMember(l,(int)BestHTTP.HTTPMethods.Post,"Post");
      addMember(l,(int)BestHTTP.HTTPMethods.Put,"Put");
      addMember(l,(int)BestHTTP.HTTPMethods.Delete,"Delete");
      addMember(l,(int)BestHTTP.HTTPMethods.Patch,"Patch");
      addMember(l,(int)BestHTTP.HTTPMethods.Merge,"Merge");
      addMember(l,(int)BestHTTP.HTTPMethods.Options,"Options");
      // Pops the table that getEnumTable left on the stack; the count of one must match what that
      // call pushes.
      LuaDLL.lua_pop(l, 1);
   }	
}
