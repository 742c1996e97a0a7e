/// Declared for the Lua adapter that names it; the items that implement it are not in this tree.
public interface IOptimizedItem
{
}
