// Stand-in for the Unity engine's renderers, animator, audio and material: they keep what the
// scripts set (sprite, colour, state, clip, volume) and draw or play nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Behaviour
    {
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> values = new Dictionary<string, float>();
        public Color color = Color.white;
        public void SetFloat(string name, float value) => values[name] = value;
        public float GetFloat(string name) => values.TryGetValue(name, out float v) ? v : 0f;
        public void SetInt(string name, int value) => values[name] = value;
        public int GetInt(string name) => (int)GetFloat(name);
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        /// <summary>Each state's clip counts as one second long.</summary>
        public float normalizedTime;
        public bool IsName(string name) => state == name;
    }

    /// <summary>Keeps the controller and the state last played, and when it started.</summary>
    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController;
        public float speed = 1f;
        public string currentState;
        double started;
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            if (stateName == currentState && float.IsNegativeInfinity(normalizedTime)) return;
            currentState = stateName;
            started = Time.timeD - (normalizedTime > 0 ? normalizedTime : 0);
        }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) =>
            new AnimatorStateInfo { state = currentState, normalizedTime = (float)(Time.timeD - started) * speed };
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;
        public void Stop() => isPlaying = false;
    }
}
