// Stand-in for the LeanTween tweening plug-in: scale, move, moveLocal, cancel and isTweening, with
// setEase, setOnComplete, setDelay and setLoopPingPong; real tweens, advanced once a frame by the
// engine stand-in with the scaled frame time.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// This stub has only these seven ease types, far fewer than LeanTween's own enum, so code naming
/// any other will not compile against it.
/// </summary>
public enum LeanTweenType { linear, easeOutQuad, easeInSine, easeOutSine, easeOutBack, easeInOutBack, easeOutElastic }

public class LTDescr
{
    internal GameObject target;
    internal Func<Vector3> get;
    internal Action<Vector3> set;
    internal Vector3 from, to;
    internal float time, delay, passed;
    internal bool started, pingPong;
    internal LeanTweenType ease = LeanTweenType.linear;
    internal Action onComplete;

    /// <summary>
    /// Only four of the real LTDescr's setters exist here; others, such as setLoopCount or
    /// setIgnoreTimeScale, are not stubbed.
    /// </summary>
    public LTDescr setEase(LeanTweenType type) { ease = type; return this; }
    public LTDescr setOnComplete(Action action) { onComplete = action; return this; }
    public LTDescr setDelay(float seconds) { delay = seconds; return this; }
    public LTDescr setLoopPingPong() { pingPong = true; return this; }

    /// <summary>Moves the tween on by dt; true once it has finished.</summary>
    internal bool Advance(float dt)
    {
        if (!started)
        {
            delay -= dt;
            if (delay > 1e-6f) return false;
            dt = -delay;
            started = true;
            from = get();
        }
        passed += dt;
        float ratio = time <= 0 ? 1 : Mathf.Clamp01(passed / time);
        set(Vector3.LerpUnclamped(from, to, LeanTween.Ease(ease, ratio)));
        if (ratio < 1) return false;
        if (!pingPong) return true;
        (from, to, passed) = (to, from, 0);
        return false;
    }
}

public static class LeanTween
{
    static readonly List<LTDescr> tweens = new List<LTDescr>();

    static LeanTween()
    {
        Engine.OnFrame += Update;
        Engine.OnReset += () => tweens.Clear();
    }

    static void Update()
    {
        foreach (var t in tweens.ToList())
        {
            if (!tweens.Contains(t)) continue;
            if (t.target == null) { tweens.Remove(t); continue; }
            if (!t.Advance(Time.deltaTime)) continue;
            tweens.Remove(t);
            t.onComplete?.Invoke();
        }
    }

    static LTDescr Add(GameObject target, Func<Vector3> get, Action<Vector3> set, Vector3 to, float time)
    {
        var d = new LTDescr { target = target, get = get, set = set, to = to, time = time };
        tweens.Add(d);
        return d;
    }

    public static LTDescr scale(GameObject go, Vector3 to, float time) =>
        Add(go, () => go.transform.localScale, v => go.transform.localScale = v, to, time);
    public static LTDescr scale(RectTransform rt, Vector3 to, float time) => scale(rt.gameObject, to, time);
    public static LTDescr move(GameObject go, Vector3 to, float time) =>
        Add(go, () => go.transform.position, v => go.transform.position = v, to, time);
    public static LTDescr move(RectTransform rt, Vector3 to, float time) =>
        Add(rt.gameObject, () => rt.anchoredPosition3D, v => rt.anchoredPosition3D = v, to, time);
    public static LTDescr moveLocal(GameObject go, Vector3 to, float time) =>
        Add(go, () => go.transform.localPosition, v => go.transform.localPosition = v, to, time);

    public static void cancel(GameObject go) => tweens.RemoveAll(t => ReferenceEquals(t.target, go));
    public static bool isTweening(GameObject go) => tweens.Any(t => ReferenceEquals(t.target, go));

    internal static float Ease(LeanTweenType type, float t)
    {
        const float s = 1.70158f, s2 = s * 1.525f;
        switch (type)
        {
            case LeanTweenType.easeOutQuad: return 1 - (1 - t) * (1 - t);
            case LeanTweenType.easeInSine: return 1 - Mathf.Cos(t * Mathf.PI / 2);
            case LeanTweenType.easeOutSine: return Mathf.Sin(t * Mathf.PI / 2);
            case LeanTweenType.easeOutBack: return 1 + (s + 1) * Mathf.Pow(t - 1, 3) + s * Mathf.Pow(t - 1, 2);
            case LeanTweenType.easeInOutBack:
                return t < 0.5f ? Mathf.Pow(2 * t, 2) * ((s2 + 1) * 2 * t - s2) / 2
                    : (Mathf.Pow(2 * t - 2, 2) * ((s2 + 1) * (t * 2 - 2) + s2) + 2) / 2;
            case LeanTweenType.easeOutElastic:
                return t <= 0 ? 0 : t >= 1 ? 1 : Mathf.Pow(2, -10 * t) * Mathf.Sin((t * 10 - 0.75f) * 2 * Mathf.PI / 3) + 1;
            default: return t;
        }
    }
}
