// Stand-in for the Spine runtime: only the types that the game's Lua adapters name.
namespace Spine
{
    public class TrackEntry
    {
    }

    public class Event
    {
    }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }
}
