// Stand-in for the Unity engine's Object and GameObject: names, tags, activation, components,
// SendMessage, Instantiate's deep copy and Destroy, with Unity's "destroyed equals null".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Mimics Unity's object model on plain lists: destroyed objects compare equal to null, and
    /// GameObjects hold their components and join Engine.Objects when made. Instantiate copies a
    /// hierarchy while activation is held back, copies serialized fields with references into the
    /// source hierarchy redirected to the copies, and only then wakes the copy. New components get
    /// empty lists, arrays and nested serializable classes in their serialized fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

    public class Object
    {
        internal bool _destroyed;
        string _name = "";
        public virtual string name { get => _name; set => _name = value; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a._destroyed, bn = b is null || b._destroyed;
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object o) => o is Object u ? this == u : o == null && _destroyed;
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name;

        public static T Instantiate<T>(T original) where T : Object => Cloner.Clone(original, null, null, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => Cloner.Clone(original, parent, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => Cloner.Clone(original, null, position, rotation);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => Cloner.Clone(original, parent, position, rotation);

        public static void Destroy(Object obj, float t = 0f) { if (obj != null) Engine.ScheduleDestroy(obj, t); }
        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            // Marks the root of whatever hierarchy the object is in, unlike Unity, which applies
            // DontDestroyOnLoad only to root objects and warns for others.
            if (go != null) go.transform.root.gameObject._dontDestroy = true;
        }
        public static T FindObjectOfType<T>() where T : Object =>
            Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g._components).OfType<T>().FirstOrDefault();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> _components = new List<Component>();
        internal bool _activeSelf = true, _activeCached, _dontDestroy;
        public Transform transform { get; internal set; }
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform._gameObject = this;
            _components.Add(transform);
            Engine.Objects.Add(this);
            foreach (Type t in components.Where(t => !typeof(Transform).IsAssignableFrom(t))) AddComponent(t);
            Engine.RefreshActive(this);
        }

        public GameObject gameObject => this;
        public bool activeSelf => _activeSelf;
        public bool activeInHierarchy => !_destroyed && _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        /// <summary>
        /// A plain string comparison: an undefined tag just gives false here, unlike Unity, which
        /// logs an error for it.
        /// </summary>
        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            _activeSelf = value;
            Engine.RefreshActive(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c._gameObject = this;
            Serializer.FillDefaults(c);
            _components.Add(c);
            Engine.RefreshActive(this, c);
            return c;
        }

        public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type t) => _components.FirstOrDefault(t.IsInstanceOfType);
        public T[] GetComponents<T>() => _components.OfType<T>().ToArray();
        public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
            transform.Subtree().Select(t => t.gameObject).Where(g => includeInactive || g.activeInHierarchy)
                .SelectMany(g => g._components.OfType<T>()).ToArray();

        /// <summary>Calls the named method (any visibility, none or one argument) on each script.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool found = false;
            foreach (var c in _components.OfType<MonoBehaviour>().ToList())
            {
                MethodInfo m = Engine.FindMethod(c.GetType(), methodName, value != null ? 1 : -1);
                if (m == null) continue;
                found = true;
                Engine.Invoke(c, m, m.GetParameters().Length == 1 ? new[] { value ?? DefaultOf(m.GetParameters()[0]) } : null);
            }
            if (!found) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        static object DefaultOf(ParameterInfo p) =>
            p.HasDefaultValue ? p.DefaultValue : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;

        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
    }

    /// <summary>Unity's serializer: what a new component or asset holds, and what Instantiate copies.</summary>
    internal static class Serializer
    {
        internal static bool IsSerialized(FieldInfo f) =>
            !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField)));

        internal static bool IsSerializableClass(Type t) =>
            t.IsClass && !t.IsAbstract && t.IsSerializable && !typeof(Object).IsAssignableFrom(t)
            && !typeof(Delegate).IsAssignableFrom(t) && t != typeof(string) && t.GetConstructor(Type.EmptyTypes) != null;

        internal static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        /// <summary>Lists, arrays and [Serializable] classes in serialized fields are never null.</summary>
        internal static void FillDefaults(object o, int depth = 0)
        {
            if (depth > 7 || o.GetType().Assembly == typeof(Object).Assembly) return;
            foreach (var f in Fields(o.GetType()).Where(IsSerialized))
            {
                if (f.GetValue(o) != null) continue;
                Type t = f.FieldType;
                if (t.IsArray) f.SetValue(o, Array.CreateInstance(t.GetElementType(), 0));
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(o, Activator.CreateInstance(t));
                else if (IsSerializableClass(t) && t != o.GetType())
                {
                    object v = Activator.CreateInstance(t);
                    FillDefaults(v, depth + 1);
                    f.SetValue(o, v);
                }
            }
        }
    }

    /// <summary>Instantiate: copies the hierarchy, its components' serialized fields, and points
    /// references into the original hierarchy at their copies.</summary>
    internal static class Cloner
    {
        internal static T Clone<T>(T original, Transform parent, Vector3? position, Quaternion? rotation) where T : Object
        {
            if (!(original is GameObject) && !(original is Component))
            {
                // Other objects are copied field by field, every field whatever its serialization,
                // and lists or arrays are shared with the original rather than copied, unlike
                // Unity's Instantiate, which copies serialized data only.
                var copy = (Object)Activator.CreateInstance(original.GetType(), true);
                foreach (var f in Serializer.Fields(original.GetType())) f.SetValue(copy, f.GetValue(original));
                copy.name = original.name + "(Clone)";
                return (T)copy;
            }
            GameObject root = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            Engine.Suspend++;
            GameObject rootCopy;
            try
            {
                rootCopy = CopyTree(root.transform, null, map).gameObject;
                foreach (var pair in map.ToList())
                    if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
                rootCopy.name = root.name + "(Clone)";
                if (parent != null) rootCopy.transform.SetParent(parent, false);
                if (position.HasValue) rootCopy.transform.position = position.Value;
                if (rotation.HasValue) rootCopy.transform.rotation = rotation.Value;
            }
            finally { Engine.Suspend--; }
            Engine.RefreshActive(rootCopy);
            return (T)map[original];
        }

        static Transform CopyTree(Transform t, Transform parent, Dictionary<object, object> map)
        {
            GameObject src = t.gameObject;
            var go = new GameObject(src.name, t is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes) { tag = src.tag, layer = src.layer };
            go._activeSelf = src._activeSelf;
            map[src] = go;
            map[t] = go.transform;
            CopyFields(t, go.transform, map);
            if (parent != null) go.transform.SetParent(parent, false);
            foreach (var c in src._components.Where(c => !(c is Transform)))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc._gameObject = go;
                go._components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in t._children.ToList()) CopyTree(child, go.transform, map);
            return go.transform;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            bool engineType = from.GetType().Assembly == typeof(Object).Assembly;
            foreach (var f in Serializer.Fields(from.GetType()))
            {
                if (f.DeclaringType == typeof(Component) || f.DeclaringType == typeof(MonoBehaviour) || f.DeclaringType == typeof(Object)) continue;
                if (f.Name == "_parent" || f.Name == "_children") continue;
                if (!engineType && !Serializer.IsSerialized(f)) continue;
                object v = CopyValue(f.GetValue(from), map, engineType, 0);
                if (v != Skip) f.SetValue(to, v);
            }
            if (from is Behaviour b) ((Behaviour)to)._enabled = b._enabled;
        }

        // What Unity's serializer leaves out (dictionaries, delegates): the copy keeps its own value.
        static readonly object Skip = new object();

        static object CopyValue(object v, Dictionary<object, object> map, bool engineType, int depth)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Delegate) return engineType ? v : Skip;
            if (v is Object o) return map.TryGetValue(o, out object m) ? m : o;
            Type t = v.GetType();
            if (v is Array a)
            {
                var na = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) { object ev = CopyValue(a.GetValue(i), map, engineType, depth + 1); na.SetValue(ev == Skip ? a.GetValue(i) : ev, i); }
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (var e in (IList)v) { object ev = CopyValue(e, map, engineType, depth + 1); nl.Add(ev == Skip ? e : ev); }
                return nl;
            }
            if (Serializer.IsSerializableClass(t) && depth < 7)
            {
                object n = Activator.CreateInstance(t);
                foreach (var f in Serializer.Fields(t).Where(Serializer.IsSerialized))
                {
                    object fv = CopyValue(f.GetValue(v), map, engineType, depth + 1);
                    if (fv != Skip) f.SetValue(n, fv);
                }
                return n;
            }
            return engineType ? v : Skip;
        }
    }
}
