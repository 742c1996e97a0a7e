// The host's part: what the engine and SLua's start-up do for the game. It opens the Lua state with
// the bindings, runs one Lua file and runs frames until the script sets `quit` or the limit passes.
using System;
using System.Reflection;
using System.Threading;
using SLua;
using UnityEngine;

static class Program
{
    const int FrameLimit = 1000;

    static int Main(string[] args)
    {
        string script = args.Length > 0 ? args[0] : "example/main.lua";
        // The engine loads the game's scripts before Lua starts, so their [LuaBinder] list is found.
        Assembly.Load("Game");
        LuaState state = new LuaState();
        try
        {
            state.doFile(script);
            for (int frame = 0; frame < FrameLimit && !true.Equals(state["quit"]); ++frame)
            {
                Host.RunFrame();
                Thread.Sleep(10);
            }
        }
        catch (LuaException e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        finally
        {
            state.Dispose();
        }
        return 0;
    }
}
