// Stands in for SLua's LuaFunction: a Lua function held by a registry reference.
using System;
using KeraLua;

namespace SLua
{
    public class LuaFunction
    {
        internal readonly LuaState state;
        internal readonly int reference;

        internal LuaFunction(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        public IntPtr L { get { return state.L; } }

        // The caller has pushed an error handler at errfunc, then nargs arguments; results land
        // above errfunc. A Lua error is reported, not thrown.
        public bool pcall(int nargs, int errfunc)
        {
            var s = state.lua;
            s.RawGetInteger(LuaRegistry.Index, reference);
            s.Insert(-(nargs + 1));
            if (s.PCall(nargs, -1, errfunc) == LuaStatus.OK)
                return true;
            Console.Error.WriteLine("Lua error: " + s.ToString(-1, false));
            s.Pop(1);
            return false;
        }
    }
}
