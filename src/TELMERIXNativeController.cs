/// Declared for the Lua adapter that names its callback type; the native bridge is not in this tree.
public class TELMERIXNativeController
{
    public delegate void LuaMethodObjects(string method, object args);
}
