// Stand-in for the iTween tweening plug-in's class: the static calls that iTManager makes, each
// taking the target and the Hashtable that iTweenProperty.GetProperties builds; real tweens over
// frames from its time, delay, easetype, looptype, ignoretimescale and the values that each call
// names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class iTween
{
    public enum EaseType { none, linear, easeInQuad, easeOutQuad, easeInOutQuad }
    public enum LoopType { none, loop, pingPong }
    public enum NamedValueColor { _Color }

    class Tween
    {
        public GameObject target;
        public float time, delay, passed;
        public EaseType ease;
        public LoopType loop;
        public bool ignoreTimeScale, started, reverse;
        public Func<Action<float>> begin;
        public Action<float> apply;
    }

    static readonly List<Tween> tweens = new List<Tween>();

    static iTween()
    {
        Engine.OnFrame += Update;
        Engine.OnReset += () => tweens.Clear();
    }

    /// <summary>
    /// A value whose type differs from the fallback's counts as missing. So an easetype or looptype
    /// given as a string name is ignored here, unlike iTween, which parses such names into its
    /// enums.
    /// </summary>
    static T Get<T>(Hashtable args, string key, T fallback) => args[key] is T value ? value : fallback;

    /// <summary>begin runs once the delay is over and gives what the tween does at each share (0 to 1) of its time.</summary>
    static void Add(GameObject target, Hashtable args, Func<Action<float>> begin) => tweens.Add(new Tween
    {
        target = target, begin = begin,
        time = Get(args, "time", 1f), delay = Get(args, "delay", 0f),
        ease = Get(args, "easetype", EaseType.none), loop = Get(args, "looptype", LoopType.none),
        ignoreTimeScale = Get(args, "ignoretimescale", false),
    });

    /// <summary>
    /// Callbacks such as onstart, onupdate and oncomplete are never called here, unlike iTween,
    /// which calls the methods that the table names. A new tween also leaves running tweens on the
    /// same object as they are.
    /// </summary>
    static void Update()
    {
        foreach (Tween t in tweens.ToList())
        {
            if (t.target == null) { tweens.Remove(t); continue; }
            float dt = t.ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
            if (!t.started)
            {
                t.delay -= dt;
                if (t.delay > 1e-6f) continue;
                dt = -t.delay;
                t.started = true;
                t.apply = t.begin();
            }
            t.passed += dt;
            float ratio = t.time <= 0 ? 1 : Mathf.Clamp01(t.passed / t.time);
            t.apply(Ease(t.ease, t.reverse ? 1 - ratio : ratio));
            if (ratio < 1) continue;
            if (t.loop == LoopType.none) tweens.Remove(t);
            else { t.passed = 0; t.reverse = t.loop == LoopType.pingPong && !t.reverse; }
        }
    }

    /// <summary>
    /// With no easetype, or an unknown one, the curve here is linear. iTween has many more curves
    /// and defaults to easeOutExpo.
    /// </summary>
    static float Ease(EaseType type, float t)
    {
        switch (type)
        {
            case EaseType.easeInQuad: return t * t;
            case EaseType.easeOutQuad: return 1 - (1 - t) * (1 - t);
            case EaseType.easeInOutQuad: return t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
            default: return t;
        }
    }

    // Vectors: position, rotation (Euler angles), scale.
    static Func<Vector3> Getter(Transform t, string what, bool local) =>
        what == "scale" ? () => t.localScale
        : what == "rotation" ? (local ? () => t.localEulerAngles : () => t.eulerAngles)
        : local ? () => t.localPosition : () => t.position;

    static Action<Vector3> Setter(Transform t, string what, bool local) =>
        what == "scale" ? v => t.localScale = v
        : what == "rotation" ? (local ? v => t.localEulerAngles = v : v => t.eulerAngles = v)
        : local ? v => t.localPosition = v : v => t.position = v;

    /// <summary>The named value (a Vector3 or a Transform's), with x, y and z set one by one.</summary>
    static Vector3 Value(Hashtable args, string key, string what, Vector3 current)
    {
        Vector3 v = args[key] is Vector3 vector ? vector
            : args[key] is Transform t ? Getter(t, what, false)() : current;
        return new Vector3(Get(args, "x", v.x), Get(args, "y", v.y), Get(args, "z", v.z));
    }

    /// <summary>From the current value to end(current); a From tween starts at that value and comes back.</summary>
    static void Vectors(GameObject go, Hashtable args, string what, Func<Vector3, Vector3> end, bool from = false)
    {
        bool local = Get(args, "islocal", false);
        Func<Vector3> get = Getter(go.transform, what, local);
        Action<Vector3> set = Setter(go.transform, what, local);
        Add(go, args, () =>
        {
            Vector3 start = get(), target = end(start);
            if (from) (start, target) = (target, start);
            return r => set(Vector3.LerpUnclamped(start, target, r));
        });
    }

    /// <summary>The Update forms: one step of this frame toward the target.</summary>
    static void Follow(GameObject go, Hashtable args, string what, Func<Vector3, Vector3> end)
    {
        bool local = Get(args, "islocal", false);
        Vector3 current = Getter(go.transform, what, local)();
        Setter(go.transform, what, local)(Vector3.Lerp(current, end(current), Time.deltaTime / Get(args, "time", 1f)));
    }

    /// <summary>Punch (a decaying swing) and shake (decaying random offsets) both end where they began.</summary>
    static void Swing(GameObject go, Hashtable args, string what, bool shake)
    {
        Vector3 amount = Get(args, "amount", Vector3.zero);
        Func<Vector3> get = Getter(go.transform, what, true);
        Action<Vector3> set = Setter(go.transform, what, true);
        Add(go, args, () =>
        {
            Vector3 start = get();
            return r => set(start + (shake
                ? new Vector3(UnityEngine.Random.Range(-amount.x, amount.x), UnityEngine.Random.Range(-amount.y, amount.y), UnityEngine.Random.Range(-amount.z, amount.z))
                : amount * Mathf.Sin(r * Mathf.PI * 4)) * (1 - r));
        });
    }

    static Vector3 Amount(Hashtable args) => Get(args, "amount", Vector3.zero);

    /// <summary>
    /// The path and speed entries are ignored here. iTween follows a given path and works out the
    /// time from speed.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args) => Vectors(target, args, "position", c => Value(args, "position", "position", c));
    public static void MoveFrom(GameObject target, Hashtable args) => Vectors(target, args, "position", c => Value(args, "position", "position", c), true);
    public static void MoveAdd(GameObject target, Hashtable args) => Vectors(target, args, "position", c => c + Amount(args));
    public static void MoveBy(GameObject target, Hashtable args) =>
        Vectors(target, args, "position", c => c + (Get(args, "space", Space.Self) == Space.Self ? target.transform.rotation * Amount(args) : Amount(args)));
    public static void MoveUpdate(GameObject target, Hashtable args) => Follow(target, args, "position", c => Value(args, "position", "position", c));

    public static void ScaleTo(GameObject target, Hashtable args) => Vectors(target, args, "scale", c => Value(args, "scale", "scale", c));
    public static void ScaleFrom(GameObject target, Hashtable args) => Vectors(target, args, "scale", c => Value(args, "scale", "scale", c), true);
    public static void ScaleAdd(GameObject target, Hashtable args) => Vectors(target, args, "scale", c => c + Amount(args));
    public static void ScaleBy(GameObject target, Hashtable args) => Vectors(target, args, "scale", c => Vector3.Scale(c, Amount(args)));
    public static void ScaleUpdate(GameObject target, Hashtable args) => Follow(target, args, "scale", c => Value(args, "scale", "scale", c));

    public static void RotateTo(GameObject target, Hashtable args) => Vectors(target, args, "rotation", c => Value(args, "rotation", "rotation", c));
    public static void RotateFrom(GameObject target, Hashtable args) => Vectors(target, args, "rotation", c => Value(args, "rotation", "rotation", c), true);
    public static void RotateAdd(GameObject target, Hashtable args) => Vectors(target, args, "rotation", c => c + Amount(args));
    /// <summary>RotateBy's amount counts whole turns.</summary>
    public static void RotateBy(GameObject target, Hashtable args) => Vectors(target, args, "rotation", c => c + Amount(args) * 360f);
    public static void RotateUpdate(GameObject target, Hashtable args) => Follow(target, args, "rotation", c => Value(args, "rotation", "rotation", c));

    /// <summary>Turns the object in its plane to face the look target.</summary>
    static Vector3 Facing(GameObject go, Hashtable args, Vector3 current)
    {
        Vector3 d = Value(args, "looktarget", "position", go.transform.position) - go.transform.position;
        return new Vector3(current.x, current.y, Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg);
    }
    public static void LookTo(GameObject target, Hashtable args) => Vectors(target, args, "rotation", c => Facing(target, args, c));
    public static void LookFrom(GameObject target, Hashtable args) => Vectors(target, args, "rotation", c => Facing(target, args, c), true);
    public static void LookUpdate(GameObject target, Hashtable args) => Follow(target, args, "rotation", c => Facing(target, args, c));

    public static void PunchPosition(GameObject target, Hashtable args) => Swing(target, args, "position", false);
    public static void PunchRotation(GameObject target, Hashtable args) => Swing(target, args, "rotation", false);
    public static void PunchScale(GameObject target, Hashtable args) => Swing(target, args, "scale", false);
    public static void ShakePosition(GameObject target, Hashtable args) => Swing(target, args, "position", true);
    public static void ShakeRotation(GameObject target, Hashtable args) => Swing(target, args, "rotation", true);
    public static void ShakeScale(GameObject target, Hashtable args) => Swing(target, args, "scale", true);

    // Colours: the sprites and UI graphics of the object (and its children with includechildren).
    static List<(Func<Color> get, Action<Color> set)> Painted(GameObject go, Hashtable args)
    {
        // Children are left out unless the table asks for them. iTween includes children by
        // default.
        IEnumerable<Component> parts = Get(args, "includechildren", false)
            ? go.GetComponentsInChildren<Component>(true) : go.GetComponents<Component>();
        return parts.Select(p => p is SpriteRenderer s ? (() => s.color, c => s.color = c)
                : p is Graphic g ? (() => g.color, c => g.color = c) : ((Func<Color>, Action<Color>)?)null)
            .Where(p => p != null).Select(p => p.Value).ToList();
    }

    static Color ColorValue(Hashtable args, Color current)
    {
        Color c = Get(args, "color", current);
        return new Color(Get(args, "r", c.r), Get(args, "g", c.g), Get(args, "b", c.b), Get(args, "a", Get(args, "alpha", Get(args, "amount", c.a))));
    }

    static void Colors(GameObject go, Hashtable args, bool from = false) => Add(go, args, () =>
    {
        var parts = Painted(go, args).Select(p =>
        {
            Color start = p.get(), target = ColorValue(args, start);
            if (from) (start, target) = (target, start);
            return (Action<float>)(r => p.set(Color.Lerp(start, target, r)));
        }).ToList();
        return r => parts.ForEach(apply => apply(r));
    });

    static void FollowColor(GameObject go, Hashtable args)
    {
        foreach (var p in Painted(go, args)) p.set(Color.Lerp(p.get(), ColorValue(args, p.get()), Time.deltaTime / Get(args, "time", 1f)));
    }

    public static void ColorTo(GameObject target, Hashtable args) => Colors(target, args);
    public static void ColorFrom(GameObject target, Hashtable args) => Colors(target, args, true);
    public static void ColorUpdate(GameObject target, Hashtable args) => FollowColor(target, args);
    public static void FadeTo(GameObject target, Hashtable args) => Colors(target, args);
    public static void FadeFrom(GameObject target, Hashtable args) => Colors(target, args, true);
    public static void FadeUpdate(GameObject target, Hashtable args) => FollowColor(target, args);

    // Audio: the given AudioSource, or the object's.
    static AudioSource Source(GameObject go, Hashtable args) => Get<AudioSource>(args, "audiosource", null) ?? go.GetComponent<AudioSource>();

    static void Audio(GameObject go, Hashtable args, bool from = false) => Add(go, args, () =>
    {
        AudioSource source = Source(go, args);
        Vector2 start = new Vector2(source.volume, source.pitch);
        Vector2 target = new Vector2(Get(args, "volume", source.volume), Get(args, "pitch", source.pitch));
        if (from) (start, target) = (target, start);
        return r => { source.volume = Mathf.Lerp(start.x, target.x, r); source.pitch = Mathf.Lerp(start.y, target.y, r); };
    });

    public static void AudioTo(GameObject target, Hashtable args) => Audio(target, args);
    public static void AudioFrom(GameObject target, Hashtable args) => Audio(target, args, true);
    public static void AudioUpdate(GameObject target, Hashtable args)
    {
        AudioSource source = Source(target, args);
        float step = Time.deltaTime / Get(args, "time", 1f);
        source.volume = Mathf.Lerp(source.volume, Get(args, "volume", source.volume), step);
        source.pitch = Mathf.Lerp(source.pitch, Get(args, "pitch", source.pitch), step);
    }

    /// <summary>Plays the clip once the delay is over.</summary>
    public static void Stab(GameObject target, Hashtable args) => Add(target, args, () =>
    {
        AudioSource source = Source(target, args) ?? target.AddComponent<AudioSource>();
        source.clip = Get<AudioClip>(args, "audioclip", null);
        source.volume = Get(args, "volume", source.volume);
        source.pitch = Get(args, "pitch", source.pitch);
        source.Play();
        return r => { };
    });

    /// <summary>Runs from "from" to "to" over its time; the table names no callback to hand the values to.</summary>
    public static void ValueTo(GameObject target, Hashtable args) => Add(target, args, () => r => { });
}
