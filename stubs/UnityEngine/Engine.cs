// Stand-in for the Unity engine's player loop, plus the small host API (not Unity's) that the
// host program and the tests drive it with: Reset, BeginBuild/EndBuild, Step, Run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// Drives a fixed frame loop for the host program and tests: each frame loads pending scenes,
    /// runs Start then Update, advances coroutines, runs LateUpdate and the OnFrame hook, destroys
    /// what is due, then advances Time. Activation goes through RefreshActive, which waits while
    /// Suspend is above zero, so objects made between BeginBuild and EndBuild, or during
    /// Instantiate, wake only once their fields are set.
    /// </summary>
    public static class Engine
    {
        public const float FrameStep = 1f / 60f;
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        /// <summary>Every live object, in the order made.</summary>
        public static IReadOnlyList<GameObject> GameObjects => Objects;
        internal static readonly List<(Object obj, double at)> PendingDestroy = new List<(Object, double)>();
        internal static int Suspend;
        /// <summary>Called once a frame after the scripts' Update: the tweening plug-ins' own update.</summary>
        internal static event Action OnFrame;
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>Destroys every object, clears time, input, scenes and tweens, and re-reads PlayerPrefs.</summary>
        public static void Reset()
        {
            Suspend = 0;
            foreach (var go in Objects.Where(g => g.transform.parent == null).ToList()) DestroyNow(go);
            Objects.Clear();
            PendingDestroy.Clear();
            Time.Reset();
            Input.Clear();
            Random.generator = new System.Random(1);
            SceneManager.Reset();
            PlayerPrefs.Reload();
            OnReset?.Invoke();
        }
        internal static event Action OnReset;

        /// <summary>Objects made between BeginBuild and EndBuild wake at EndBuild, after their fields
        /// are set, as a loaded scene's objects do.</summary>
        public static void BeginBuild() => Suspend++;
        public static void EndBuild()
        {
            Suspend--;
            foreach (var go in Objects.Where(g => g.transform.parent == null).ToList()) RefreshActive(go);
        }

        public static void Run(float seconds) => Step(Math.Max(1, (int)Math.Round(seconds / FrameStep)));

        public static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++) Frame();
        }

        static void Frame()
        {
            SceneManager.LoadPending();
            var behaviours = Live().ToList();
            foreach (var b in behaviours.Where(b => !b._started && Alive(b)))
            {
                b._started = true;
                Invoke(b, FindMethod(b.GetType(), "Start", 0), null);
            }
            foreach (var b in behaviours.Where(b => b._started && Alive(b))) Invoke(b, FindMethod(b.GetType(), "Update", 0), null);
            foreach (var b in Live().ToList())
                foreach (var c in b._coroutines.ToList())
                    if (!c.Advance()) b._coroutines.Remove(c);
            foreach (var b in behaviours.Where(b => b._started && Alive(b))) Invoke(b, FindMethod(b.GetType(), "LateUpdate", 0), null);
            OnFrame?.Invoke();
            foreach (var p in PendingDestroy.Where(p => p.at <= Time.timeD + 1e-6).ToList())
            {
                PendingDestroy.Remove(p);
                DestroyNow(p.obj);
            }
            Time.Advance();
        }

        static IEnumerable<MonoBehaviour> Live() =>
            Objects.ToList().Where(g => g._activeCached).SelectMany(g => g._components.OfType<MonoBehaviour>().ToList());
        static bool Alive(MonoBehaviour b) => !b._destroyed && b._enabled && b._awoken && b.gameObject.activeInHierarchy;

        internal static void ScheduleDestroy(Object obj, float t) => PendingDestroy.Add((obj, Time.timeD + t));

        internal static void DestroyNow(Object obj)
        {
            if (obj._destroyed) return;
            if (obj is GameObject go)
            {
                foreach (var t in go.transform.Subtree().Reverse().ToList())
                {
                    GameObject g = t.gameObject;
                    foreach (var c in g._components.ToList()) DestroyComponent(c, g._activeCached);
                    g._destroyed = true;
                    Objects.Remove(g);
                }
                go.transform._parent?._children.Remove(go.transform);
                go.transform._parent = null;
            }
            else if (obj is Component c)
            {
                DestroyComponent(c, c.gameObject._activeCached);
                c.gameObject._components.Remove(c);
            }
            else obj._destroyed = true;
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (c is MonoBehaviour m)
            {
                if (active && m._enabled && m._awoken) Invoke(m, FindMethod(m.GetType(), "OnDisable", 0), null);
                m.StopAllCoroutines();
                if (m._awoken) Invoke(m, FindMethod(m.GetType(), "OnDestroy", 0), null);
            }
            c._destroyed = true;
        }

        /// <summary>Wakes (Awake, OnEnable) what became active under go, and disables what became inactive.</summary>
        internal static void RefreshActive(GameObject go, Component added = null)
        {
            if (Suspend > 0 || go._destroyed) return;
            if (added != null)
            {
                if (go._activeCached && go.activeInHierarchy) Wake(added);
                return;
            }
            foreach (var t in go.transform.Subtree().ToList())
            {
                GameObject g = t.gameObject;
                bool now = g.activeInHierarchy;
                if (now == g._activeCached) continue;
                g._activeCached = now;
                foreach (var c in g._components.ToList())
                {
                    if (now && g.activeInHierarchy) Wake(c);
                    else if (!now && c is MonoBehaviour m && m._awoken)
                    {
                        if (m._enabled) Invoke(m, FindMethod(m.GetType(), "OnDisable", 0), null);
                        m.StopAllCoroutines();
                    }
                }
            }
        }

        static void Wake(Component c)
        {
            if (!(c is MonoBehaviour m) || c._destroyed) return;
            if (!m._awoken)
            {
                m._awoken = true;
                Invoke(m, FindMethod(m.GetType(), "Awake", 0), null);
            }
            if (m._enabled && m.gameObject.activeInHierarchy) Invoke(m, FindMethod(m.GetType(), "OnEnable", 0), null);
        }

        internal static void RefreshEnabled(Behaviour b)
        {
            if (!(b is MonoBehaviour m) || !m._awoken || !m.gameObject._activeCached) return;
            Invoke(m, FindMethod(m.GetType(), b._enabled ? "OnEnable" : "OnDisable", 0), null);
        }

        /// <summary>The named method of a script, of any visibility, with argc parameters where there is one.</summary>
        internal static MethodInfo FindMethod(Type type, string name, int argc)
        {
            if (methods.TryGetValue((type, name, argc), out var found)) return found;
            var all = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                all.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethod));
            found = all.FirstOrDefault(m => m.GetParameters().Length == Math.Max(argc, 0)) ?? (argc == 0 ? null : all.FirstOrDefault());
            return methods[(type, name, argc)] = found;
        }

        internal static void Invoke(MonoBehaviour target, MethodInfo m, object[] args)
        {
            if (m == null) return;
            try
            {
                object r = m.Invoke(target, args);
                if (r is IEnumerator e) target.StartCoroutine(e);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
        }
    }

    public static class Time
    {
        internal static double timeD, unscaledTimeD;
        public static float timeScale = 1f;
        public static int frameCount { get; private set; }
        /// <summary>
        /// Always one sixtieth of a second scaled by timeScale, unlike Unity, where it follows the
        /// real length of each frame.
        /// </summary>
        public static float deltaTime => Engine.FrameStep * timeScale;
        public static float unscaledDeltaTime => Engine.FrameStep;
        public static float time => (float)timeD;
        internal static void Advance() { timeD += deltaTime; unscaledTimeD += unscaledDeltaTime; frameCount++; }
        internal static void Reset() { timeD = unscaledTimeD = 0; timeScale = 1f; frameCount = 0; }
    }

    public static class Debug
    {
        /// <summary>
        /// These write to standard output, unlike Unity, whose Debug methods go to its own log and
        /// console.
        /// </summary>
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
        public static void LogException(Exception e) => Console.WriteLine("Exception: " + e);
    }
}
