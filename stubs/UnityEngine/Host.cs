// Stand-in for what only the Unity engine does and the host drives: the frame loop, Invoke timers,
// the platform, low-memory warnings and main-thread dispatch.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Host
    {
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<(MonoBehaviour target, string method, double due)> timers = new List<(MonoBehaviour, string, double)>();
        static readonly ConcurrentQueue<Action> mainThread = new ConcurrentQueue<Action>();
        static readonly Stopwatch clock = Stopwatch.StartNew();

        public static RuntimePlatform Platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static void LowMemory() => Application.RaiseLowMemory();

        public static void QueueOnMainThread(Action a) => mainThread.Enqueue(a);

        public static void RunFrame()
        {
            while (mainThread.TryDequeue(out Action a))
                a();
            behaviours.RemoveAll(b => b.destroyed);
            MonoBehaviour[] live = behaviours.ToArray();
            foreach (MonoBehaviour b in live)
            {
                if (!b.destroyed && b.enabled && !b.started)
                {
                    b.started = true;
                    b.SendMessageByName("Start");
                }
            }
            foreach (MonoBehaviour b in live)
                if (!b.destroyed && b.enabled && b.started)
                    b.SendMessageByName("Update");
            // Unity measures Invoke delays in scaled game time; here a wall-clock stopwatch does,
            // so a timer fires on the first RunFrame after its delay has passed in real time.
            double now = clock.Elapsed.TotalSeconds;
            var due = timers.FindAll(t => t.due <= now);
            timers.RemoveAll(t => t.due <= now);
            foreach (var t in due)
                if (!t.target.destroyed)
                    t.target.SendMessageByName(t.method);
        }

        internal static void Register(MonoBehaviour b) => behaviours.Add(b);

        internal static void AddTimer(MonoBehaviour target, string method, float time) =>
            timers.Add((target, method, clock.Elapsed.TotalSeconds + time));
    }
}
