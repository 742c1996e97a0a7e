/// Declared for the Lua adapters that name its callback types; the scroll view is not in this tree.
public class GZMultiPrefabSV
{
    public delegate bool boolIntMethod(int index);
    public delegate void intBoolMethod(int index, bool value);
    public delegate void intLuaBehaviorMethod(int index, IOptimizedItem item);
    public delegate int intMethod(int index);
}
