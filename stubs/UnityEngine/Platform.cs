// Stand-in for the Unity engine's Application, PlayerPrefs, Resources, assets (TextAsset,
// ScriptableObject, blank Sprite/AudioClip/animator placeholders) and Input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The environment variable that moves the data folder (PlayerPrefs and the save).</summary>
        public const string DataPathVariable = "GAME_DATA_PATH";
        public static int targetFrameRate;
        public static string persistentDataPath
        {
            // Unity picks this folder per platform from the company and product names; this stub
            // takes the environment variable, or else a folder under local application data.
            get
            {
                string path = Environment.GetEnvironmentVariable(DataPathVariable);
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "lane-defence");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        /// <summary>
        /// Unity opens the address in the system browser; this stub only prints it to the console.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
    }

    /// <summary>Kept in one JSON file in the data folder, written on every change.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.json");
        static Dictionary<string, string> Values => values ??= File.Exists(FilePath)
            ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
        internal static void Reload() => values = null;

        static void Set(string key, string value) { Values[key] = value; Save(); }
        public static void Save() => File.WriteAllText(FilePath, JsonConvert.SerializeObject(Values));
        public static void SetInt(string key, int value) => Set(key, value.ToString());
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, value);
        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && int.TryParse(v, out int i) ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) =>
            Values.TryGetValue(key, out var v) && float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) ? v : defaultValue;
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
    }

    public static class WWW
    {
        public static string EscapeURL(string s) => System.Net.WebUtility.UrlEncode(s);
    }

    public class TextAsset : Object
    {
        public string text { get; }
        public TextAsset(string text) { this.text = text; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type t)
        {
            var o = (ScriptableObject)Activator.CreateInstance(t, true);
            Serializer.FillDefaults(o);
            return o;
        }
    }

    // Art and sound: blank named placeholders.
    public class Sprite : Object { }
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class AudioClip : Object { }
    public class RuntimeAnimatorController : Object { }

    /// <summary>Loads from the Resources folder beside the build output: a text file as TextAsset, a
    /// JSON file of its fields as a ScriptableObject, anything else as a blank placeholder.</summary>
    public static class Resources
    {
        static string Root => Path.Combine(AppContext.BaseDirectory, "Resources");

        static string Find(string path)
        {
            string dir = Path.Combine(Root, Path.GetDirectoryName(path) ?? "");
            return Directory.Exists(dir)
                ? Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path)) : null;
        }

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        /// <summary>
        /// Without a type, Unity gives the asset as whatever type it is; this stub always makes a
        /// TextAsset of the file.
        /// </summary>
        public static Object Load(string path) => Load(path, typeof(TextAsset));
        public static Object Load(string path, Type type)
        {
            string file = Find(path);
            return file == null ? null : FromFile(file, type);
        }

        public static Object[] LoadAll(string path, Type type)
        {
            string dir = Path.Combine(Root, path);
            if (!Directory.Exists(dir)) return new Object[0];
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f)
                .Select(f => FromFile(f, type)).Where(o => o != null).ToArray();
        }

        static Object FromFile(string file, Type type)
        {
            Object o;
            if (type == typeof(TextAsset) || type == typeof(Object)) o = new TextAsset(File.ReadAllText(file));
            else if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                o = ScriptableObject.CreateInstance(type);
                Fill(o, JObject.Parse(File.ReadAllText(file)));
            }
            else if (typeof(Object).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject))
                o = (Object)Activator.CreateInstance(type, true);
            else return null;
            o.name = Path.GetFileNameWithoutExtension(file);
            return o;
        }

        static void Fill(object target, JObject json)
        {
            foreach (var f in Serializer.Fields(target.GetType()).Where(Serializer.IsSerialized))
                if (json.TryGetValue(f.Name, out JToken tok)) f.SetValue(target, Convert(tok, f.FieldType));
        }

        /// <summary>A string where an asset is expected names a blank placeholder.</summary>
        static object Convert(JToken tok, Type t)
        {
            if (tok.Type == JTokenType.Null) return null;
            if (typeof(Object).IsAssignableFrom(t))
            {
                var o = (Object)Activator.CreateInstance(t, true);
                o.name = (string)tok;
                return o;
            }
            if (t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                var items = tok.Select(x => Convert(x, e)).ToList();
                if (t.IsArray) { var a = Array.CreateInstance(e, items.Count); for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i); return a; }
                var l = (IList)Activator.CreateInstance(t);
                items.ForEach(x => l.Add(x));
                return l;
            }
            if (Serializer.IsSerializableClass(t))
            {
                object o = Activator.CreateInstance(t);
                Serializer.FillDefaults(o);
                Fill(o, (JObject)tok);
                return o;
            }
            return tok.ToObject(t);
        }
    }

    public enum KeyCode { None, LeftArrow, RightArrow, UpArrow, DownArrow, Space, Escape }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public struct Touch
    {
        public int fingerId;
        public TouchPhase phase;
        public Vector2 position, deltaPosition;
    }

    /// <summary>What the host sets (SetKey, SetMouseButton, SetAxis, SetTouches), read back as Unity's Input.</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly HashSet<int> buttons = new HashSet<int>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static Touch[] touches = new Touch[0];

        public static bool GetKey(KeyCode key) => keys.Contains(key);
        public static bool GetMouseButton(int button) => buttons.Contains(button);
        /// <summary>
        /// An axis that was never set gives 0 in this stub, unlike Unity, which throws for an axis
        /// not set up in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0f;
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];

        public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }
        public static void SetMouseButton(int button, bool down) { if (down) buttons.Add(button); else buttons.Remove(button); }
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        public static void SetTouches(params Touch[] value) => touches = value;
        public static void Clear() { keys.Clear(); buttons.Clear(); axes.Clear(); touches = new Touch[0]; }
    }
}
