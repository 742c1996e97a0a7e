// Stands in for SLua's LuaDLL: the lua_* calls the bindings use, over KeraLua.
using System;
using KeraLua;

namespace SLua
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr l) { return Lua.FromIntPtr(l).GetTop(); }
        public static void lua_settop(IntPtr l, int top) { Lua.FromIntPtr(l).SetTop(top); }
        public static void lua_pop(IntPtr l, int n) { Lua.FromIntPtr(l).Pop(n); }
        public static void lua_pushstring(IntPtr l, string s) { Lua.FromIntPtr(l).PushString(s); }
    }
}
