// Stand-in for the Unity engine (namespace UnityEngine): game objects, components, and the player
// loop that builds scenes and calls the scripts' messages frame by frame. Plain state only: no
// physics, rendering or sound, and a transform's position is its local position.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The player loop: the live objects in creation order, the frame, scene loading.
    /// </summary>
    public static class Engine
    {
        /// <summary>The build settings: each scene's name and what builds its objects.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>The scene loaded last, and who is told of each scene that loads.</summary>
        public static string scene;
        public static Action<string> loaded;
        /// <summary>True during the frame of a tap: Input.GetMouseButtonDown(0).</summary>
        public static bool tapping;
        internal static string pending;
        static bool building;
        static int frame;
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public int resume;
        }

        /// <summary>A fresh world: no objects, no scene, empty PlayerPrefs, sound on.</summary>
        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            pending = scene = null;
            tapping = false;
            frame = 0;
            PlayerPrefs.DeleteAll();
            AudioListener.pause = false;
            Social.Reset();
        }

        /// <summary>
        /// Replaces every object not kept by DontDestroyOnLoad with the scene's, then calls Awake and
        /// OnEnable on each active script of the new objects.
        /// </summary>
        public static void Load(string name)
        {
            foreach (GameObject o in objects.Where(o => !Root(o).kept).ToArray())
                Remove(o);
            int first = objects.Count;
            building = true;
            scenes[name]();
            building = false;
            scene = name;
            loaded?.Invoke(name);
            foreach (GameObject o in objects.Skip(first).ToArray())
                if (!o.destroyed && o.activeInHierarchy)
                    Wake(o, false);
        }

        /// <summary>
        /// One frame: Start on scripts not yet started, Update on every running script, the
        /// coroutines that are due, then the scene load asked for during the frame.
        /// </summary>
        public static void Frame()
        {
            frame++;
            MonoBehaviour[] scripts = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
            foreach (MonoBehaviour m in scripts)
                if (Running(m) && !m.started)
                {
                    m.started = true;
                    Send(m, "Start", null);
                }
            foreach (MonoBehaviour m in scripts)
                if (Running(m) && m.started)
                    Send(m, "Update", null);
            foreach (Routine r in routines.ToArray())
                if (Running(r.owner) && frame >= r.resume)
                    Step(r);
            if (pending != null)
            {
                string name = pending;
                pending = null;
                Load(name);
            }
        }

        internal static void Run(MonoBehaviour owner, IEnumerator steps)
        {
            Routine r = new Routine { owner = owner, steps = steps };
            routines.Add(r);
            Step(r);
        }

        static void Step(Routine r)
        {
            bool more;
            try { more = r.steps.MoveNext(); }
            catch (Exception e) { Debug.Log(e); more = false; }
            if (!more)
                routines.Remove(r);
            else if (r.steps.Current is WaitForSeconds wait)
                r.resume = frame + (int)Math.Ceiling(wait.seconds * 60 - 1e-4);
            else
                r.resume = frame + 1;
        }

        static bool Running(MonoBehaviour m) => m.enabled && !m.gameObject.destroyed && m.gameObject.activeInHierarchy;

        /// <summary>Awake the first time, then OnEnable, on the object's scripts.</summary>
        static void Wake(GameObject o, bool again)
        {
            foreach (MonoBehaviour m in o.components.OfType<MonoBehaviour>().ToArray())
            {
                if (m.awake && !again)
                    continue;
                if (!m.awake)
                {
                    m.awake = true;
                    Send(m, "Awake", null);
                }
                if (m.enabled && !o.destroyed)
                    Send(m, "OnEnable", null);
            }
        }

        /// <summary>Called when an object becomes active: wakes it and its active children.</summary>
        internal static void Enable(GameObject go)
        {
            if (building)
                return;
            foreach (GameObject o in objects.ToArray())
                if (o.activeInHierarchy && Under(o, go))
                    Wake(o, true);
        }

        internal static void Remove(GameObject go)
        {
            foreach (GameObject o in objects.Where(o => Under(o, go)).ToArray())
            {
                o.destroyed = true;
                objects.Remove(o);
            }
            routines.RemoveAll(r => r.owner.gameObject.destroyed);
        }

        /// <summary>
        /// Calls the script's method of that name, public or private, with the argument when it
        /// takes one. An exception is logged, as the engine does, and the frame goes on.
        /// </summary>
        internal static void Send(MonoBehaviour m, string message, object argument)
        {
            if (!methods.TryGetValue((m.GetType(), message), out MethodInfo method))
                methods[(m.GetType(), message)] = method = m.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;
            try { method.Invoke(m, method.GetParameters().Length == 0 ? null : new[] { argument }); }
            catch (TargetInvocationException e) { Debug.Log(e.InnerException); }
        }

        static bool Under(GameObject o, GameObject ancestor)
        {
            for (Transform t = o.transform; t != null; t = t.parent)
                if (t.gameObject == ancestor)
                    return true;
            return false;
        }

        static GameObject Root(GameObject o)
        {
            Transform t = o.transform;
            while (t.parent != null)
                t = t.parent;
            return t.gameObject;
        }
    }

    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
                Engine.Remove(go);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            if (target is GameObject go)
                go.kept = true;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool kept, destroyed;
        bool active = true;

        /// <summary>Every object has a RectTransform and joins the loaded scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<RectTransform>();
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            active = value;
            if (!was && activeInHierarchy)
                Engine.Enable(this);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (c is T found)
                    return found;
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            components.Add(c);
            return c;
        }

        /// <summary>Calls the method of that name on each of the object's scripts.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToArray())
                Engine.Send(m, methodName, value);
        }

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;

        /// <summary>Runs the routine to its first yield now, the rest after Update when due.</summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion localRotation;
        public Transform parent { get; private set; }

        public Vector3 localPosition
        {
            get => position;
            set => position = value;
        }

        public void Translate(Vector3 translation) => position = position + translation;

        public void SetParent(Transform parent) => this.parent = parent;
    }

    public class RectTransform : Transform
    {
    }
}
