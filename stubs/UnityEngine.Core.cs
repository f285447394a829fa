// Stand-in for the Unity engine (not the engine itself): objects, components, the transform
// hierarchy and the frame loop, holding only the members the project's scripts and its start use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal string objectName = "";
        internal bool destroyed;
        static readonly List<Object> pendingDestroy = new List<Object>();

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static void Destroy(Object obj)
        {
            if (obj != null && !pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
        }

        /// <summary>Copies a whole object with its children and components.</summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = original.CloneTree();
            copy.transform.SetParent(parent, false);
            return copy;
        }

        internal static void FlushDestroyed()
        {
            foreach (Object obj in pendingDestroy.ToArray())
            {
                GameObject go = obj as GameObject;
                if (go != null)
                {
                    go.transform.SetParent(null, false);
                    go.MarkDestroyed();
                }
                else if (obj is Component c)
                {
                    c.gameObject.components.Remove(c);
                    c.destroyed = true;
                }
            }
            pendingDestroy.Clear();
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        Transform trans;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components)
        {
            objectName = name;
            trans = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            trans.Attach(this);
            all.Add(this);
            foreach (Type t in components)
            {
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
            }
        }

        public Transform transform { get { return trans; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && !destroyed && (trans.parent == null || trans.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type t)
        {
            Component c = (Component)Activator.CreateInstance(t);
            c.Attach(this);
            components.Add(c);
            return c;
        }

        public T GetComponent<T>()
        {
            if (trans is T t) return t;
            foreach (Component c in components)
            {
                if (c is T found) return found;
            }
            return default(T);
        }

        internal IEnumerable<Component> Components { get { return components; } }

        internal GameObject CloneTree()
        {
            // The copy keeps the original's name in this stub, whereas Unity's Instantiate appends
            // "(Clone)" to it.
            GameObject copy = new GameObject(objectName);
            copy.active = active;
            copy.trans.localPosition = trans.localPosition;
            copy.trans.localScale = trans.localScale;
            foreach (Component c in components)
            {
                Component cc = c.CloneFor(copy);
                copy.components.Add(cc);
            }
            foreach (Transform child in trans.children.ToArray())
            {
                GameObject childCopy = child.gameObject.CloneTree();
                childCopy.transform.SetParent(copy.transform, false);
            }
            return copy;
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            all.Remove(this);
            foreach (Component c in components) c.destroyed = true;
            foreach (Transform child in trans.children.ToArray()) child.gameObject.MarkDestroyed();
        }
    }

    public class Component : Object
    {
        GameObject owner;

        internal void Attach(GameObject go) { owner = go; }

        internal virtual Component CloneFor(GameObject go)
        {
            // MemberwiseClone copies fields shallowly, so a field that points at an object inside
            // the copied tree still points at the original; Unity redirects such references to the
            // matching copies.
            Component c = (Component)MemberwiseClone();
            c.owner = go;
            if (c is MonoBehaviour m) m.started = false;
            return c;
        }

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Debug.Log(message); }
    }

    public enum Space { World, Self }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value); }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }

        public Transform Find(string n)
        {
            Transform at = this;
            foreach (string part in n.Split('/'))
            {
                at = at.children.FirstOrDefault(c => c.name == part);
                if (at == null) return null;
            }
            return at;
        }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 world = position;
            Vector3 worldScale = lossyScale;
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = p;
            if (p != null) p.children.Add(this);
            if (worldPositionStays)
            {
                Vector3 ps = p == null ? new Vector3(1, 1, 1) : p.lossyScale;
                localScale = new Vector3(worldScale.x / ps.x, worldScale.y / ps.y, worldScale.z / ps.z);
                position = world;
            }
        }

        public Vector3 lossyScale
        {
            get
            {
                if (parentTransform == null) return localScale;
                Vector3 ps = parentTransform.lossyScale;
                return new Vector3(ps.x * localScale.x, ps.y * localScale.y, ps.z * localScale.z);
            }
        }

        public Vector3 position
        {
            get
            {
                if (parentTransform == null) return localPosition;
                Vector3 ps = parentTransform.lossyScale;
                Vector3 pp = parentTransform.position;
                return new Vector3(pp.x + ps.x * localPosition.x, pp.y + ps.y * localPosition.y, pp.z + ps.z * localPosition.z);
            }
            set
            {
                if (parentTransform == null) { localPosition = value; return; }
                Vector3 ps = parentTransform.lossyScale;
                Vector3 pp = parentTransform.position;
                localPosition = new Vector3((value.x - pp.x) / ps.x, (value.y - pp.y) / ps.y, (value.z - pp.z) / ps.z);
            }
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            // relativeTo is ignored here; this stub has no rotation, so local axes are world axes,
            // and Space.Self moves an object as Unity would move an unrotated one.
            position = position + translation;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; } = 1f / 60f;
    }

    /// <summary>
    /// The stand-in's frame loop: Start once before an object's first Update, Update on active
    /// objects, Destroy done at the end of the frame; an exception in one script is printed and
    /// the frame goes on.
    /// </summary>
    public static class Engine
    {
        static readonly Dictionary<Type, (MethodInfo start, MethodInfo update)> methods = new Dictionary<Type, (MethodInfo, MethodInfo)>();
        public static int frameCount { get; private set; }

        public static void RunFrame()
        {
            // deltaTime is set from the target frame rate, 60 per second by default, instead of
            // being measured as in Unity.
            Time.deltaTime = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
            List<MonoBehaviour> live = ActiveBehaviours();
            foreach (MonoBehaviour b in live)
            {
                if (!b.started && b.gameObject.activeInHierarchy && b.enabled)
                {
                    b.started = true;
                    Call(b, Methods(b.GetType()).start);
                }
            }
            foreach (MonoBehaviour b in live)
            {
                if (b.started && !b.destroyed && b.gameObject.activeInHierarchy && b.enabled)
                {
                    Call(b, Methods(b.GetType()).update);
                }
            }
            Object.FlushDestroyed();
            Input.EndFrame();
            frameCount++;
        }

        /// <summary>Removes every object, so that a new scene can be built.</summary>
        public static void Clear()
        {
            foreach (GameObject go in GameObject.all.ToArray()) go.MarkDestroyed();
            Object.FlushDestroyed();
            Input.EndFrame();
            Application.Reset();
        }

        static List<MonoBehaviour> ActiveBehaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject root in GameObject.all.Where(g => g.transform.parent == null).ToArray())
            {
                Collect(root, list);
            }
            return list;
        }

        static void Collect(GameObject go, List<MonoBehaviour> list)
        {
            if (!go.activeSelf) return;
            list.AddRange(go.Components.OfType<MonoBehaviour>());
            foreach (Transform child in go.transform.children.ToArray()) Collect(child.gameObject, list);
        }

        static (MethodInfo start, MethodInfo update) Methods(Type t)
        {
            if (!methods.TryGetValue(t, out var m))
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                // Only parameterless Start and Update are looked up, so Awake, OnEnable,
                // LateUpdate and coroutines never run in this stub, unlike in Unity.
                m = (t.GetMethod("Start", flags, null, Type.EmptyTypes, null), t.GetMethod("Update", flags, null, Type.EmptyTypes, null));
                methods[t] = m;
            }
            return m;
        }

        static void Call(MonoBehaviour b, MethodInfo m)
        {
            if (m == null) return;
            try
            {
                m.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("Exception in " + b.GetType().Name + " on " + b.name + ": " + e.InnerException);
            }
        }
    }
}
