using UnityEngine.EventSystems;

/// Declared for the Lua adapter that names its handler type; the handler component is not in this tree.
public class GZEventHandlerBase
{
    public delegate void LuaEventHandler(BaseEventData eventData);
}
