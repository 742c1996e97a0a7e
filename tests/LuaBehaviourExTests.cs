/*
 * Loads a Lua table from a temp file as a behaviour, either by path or through SetLuaSelf after a
 * nonexistent path. The test checks that its callbacks receive that table as self.
 */
using SLua;
using UnityEngine;
using Xunit;

public class LuaBehaviourExTests
{
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void LuaTablePlaysTheBehaviour(bool setSelf)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, @"local T = {}
for _, name in ipairs({'Start', 'Update', 'OnDestroy'}) do
    T[name] = function(self) log[#log + 1] = self == T and name or 'not self' end
end
return T");
        var go = new GameObject("lua");
        var state = new LuaState();
        try
        {
            state["go"] = go;
            state["path"] = path;
            state["setSelf"] = setSelf;
            state.doString(@"log = {}
b = LuaBehaviourEx.Create(go, setSelf and 'missing.lua' or path)
if setSelf then b:SetLuaSelf(dofile(path)) end");
            // Two frames give one Start and two Updates in the log.
            Host.RunFrame();
            Host.RunFrame();
            state.doString("b:AddLowMemoryListener(function(t) log[#log + 1] = t == b:GetLuaSelf() and 'low' end)");
            Host.LowMemory();
            UnityEngine.Object.Destroy(go);
            // After Destroy, this second LowMemory must add no 'low' to the log.
            Host.LowMemory();
            Assert.Equal("Start Update Update low OnDestroy", state.doString("return table.concat(log, ' ')"));
        }
        finally
        {
            state.Dispose();
            File.Delete(path);
        }
    }
}
