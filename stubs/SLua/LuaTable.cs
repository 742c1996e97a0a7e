// Stands in for SLua's LuaTable: a Lua table held by a registry reference.
using System;
using KeraLua;

namespace SLua
{
    public class LuaTable
    {
        internal readonly LuaState state;
        internal readonly int reference;

        internal LuaTable(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        object Get(object key)
        {
            var s = state.lua;
            s.RawGetInteger(LuaRegistry.Index, reference);
            LuaObject.pushValue(state.L, key);
            s.GetTable(-2);
            object r = LuaObject.toObject(state.L, -1);
            s.Pop(2);
            return r;
        }

        /// <summary>
        /// Read-only in this stub, while SLua's LuaTable indexers also set values.
        /// </summary>
        public object this[string key] { get { return Get(key); } }
        public object this[int i] { get { return Get(i); } }
    }
}
