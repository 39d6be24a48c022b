// Stand-in for the Unity engine: scripts, messages by name, coroutines, frames, scenes, input,
// PlayerPrefs and Application. Engine holds the few calls the host needs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>
        /// This returns nothing, unlike Unity, where StartCoroutine returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { Engine.Run(new Engine.Routine { body = routine }); }

        public void StartCoroutine_Auto(IEnumerator routine) { StartCoroutine(routine); }
    }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { Escape }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    public static class Input
    {
        internal static Touch? touch;
        internal static bool escape;
        public static int touchCount { get { return touch.HasValue ? 1 : 0; } }
        /// <summary>
        /// The index is ignored and the one touch is returned, unlike Unity, which returns the
        /// touch at that index.
        /// </summary>
        public static Touch GetTouch(int index) { return touch.Value; }
        public static bool GetKeyDown(KeyCode key) { return escape; }
    }

    public static class PlayerPrefs
    {
        // Integer keys in a small text file, one "key=value" a line.
        public static string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "unity-standin", "playerprefs.txt");
        static Dictionary<string, int> values;
        static string loadedFrom;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values = new Dictionary<string, int>();
                    if (File.Exists(FilePath))
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            string[] kv = line.Split('=');
                            if (kv.Length == 2 && int.TryParse(kv[1], out int v)) values[kv[0]] = v;
                        }
                }
                return values;
            }
        }

        public static int GetInt(string key) { return Values.TryGetValue(key, out int v) ? v : 0; }
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void DeleteAll() { Values.Clear(); }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllLines(FilePath, Values.Select(kv => kv.Key + "=" + kv.Value));
        }
    }

    public static class Application
    {
        public static bool quit { get; internal set; }
        public static void LoadLevel(string name) { Engine.pendingScene = name; }
        /// <summary>
        /// This prints the address instead of opening it as Unity does.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }

        public static void Quit()
        {
            PlayerPrefs.Save();
            quit = true;
        }
    }

    public static class Engine
    {
        internal class Routine
        {
            public IEnumerator body;
            public float wakeAt;
        }

        public const float FrameTime = 1f / 60;
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static List<GameObject> objects = new List<GameObject>();
        static List<Routine> routines = new List<Routine>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        internal static string pendingScene;
        public static string scene { get; private set; }

        public static IEnumerable<GameObject> Objects { get { return objects; } }

        public static void Register(string name, Action builder) { builders[name] = builder; }

        // A prefab is no part of the scene: it gets no messages and Find does not see it.
        public static GameObject Prefab(GameObject prefab)
        {
            foreach (Transform t in Tree(prefab.transform)) objects.Remove(t.gameObject);
            return prefab;
        }

        static IEnumerable<Transform> Tree(Transform t) { return new[] { t }.Concat(t.children.SelectMany(Tree)); }

        public static void Load(string name)
        {
            if (!builders.ContainsKey(name))
            {
                Console.WriteLine("scene '" + name + "' can't be loaded: it is not in the build");
                return;
            }
            objects = new List<GameObject>();
            routines = new List<Routine>();
            touching = new HashSet<(Collider2D, Collider2D)>();
            scene = name;
            builders[name]();
            foreach (GameObject go in objects.ToList()) Awake(go);
        }

        internal static void Awake(GameObject go)
        {
            foreach (MonoBehaviour s in go.components.OfType<MonoBehaviour>().ToList())
                if (!s.awoken)
                {
                    s.awoken = true;
                    Send(s, "Awake");
                }
        }

        static IEnumerable<MonoBehaviour> Scripts() { return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList()); }

        // Calls a message method by name, public or not, with or without its parameter; one that
        // returns IEnumerator runs as a coroutine.
        public static void Send(MonoBehaviour script, string message, object argument = null)
        {
            MethodInfo m = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            object result = m.Invoke(script, m.GetParameters().Length == 0 ? null : new[] { argument });
            if (result is IEnumerator routine) script.StartCoroutine(routine);
        }

        public static void SendToAll(string message, object argument = null)
        {
            foreach (MonoBehaviour s in Scripts()) if (s.enabled) Send(s, message, argument);
        }

        internal static void Run(Routine r)
        {
            routines.Add(r);
            Step(r);
        }

        static void Step(Routine r)
        {
            if (!r.body.MoveNext()) { routines.Remove(r); return; }
            r.wakeAt = r.body.Current is WaitForSeconds w ? Time.time + w.seconds - 0.0001f : Time.time + FrameTime / 2;
        }

        public static void Frame(Touch? touch = null, bool escape = false)
        {
            Input.touch = touch;
            Input.escape = escape;
            Time.time += FrameTime;
            List<MonoBehaviour> scripts = Scripts().ToList();
            foreach (MonoBehaviour s in scripts)
                if (s.enabled && !s.started)
                {
                    s.started = true;
                    Send(s, "Start");
                }
            foreach (MonoBehaviour s in scripts) if (s.enabled && s.started) Send(s, "Update");
            foreach (Routine r in routines.ToList())
                if (routines.Contains(r) && Time.time >= r.wakeAt) Step(r);
            Physics();
            Input.touch = null;
            Input.escape = false;
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                Load(name);
            }
        }

        // Pairs that begin to overlap get OnTriggerEnter2D where either is a trigger, else
        // OnCollisionEnter2D; pairs that stop overlapping get OnTriggerExit2D.
        static void Physics()
        {
            List<Collider2D> colliders = objects.SelectMany(o => o.components.OfType<Collider2D>()).Where(c => c.enabled).ToList();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                    if (colliders[i].Overlaps(colliders[j])) now.Add((colliders[i], colliders[j]));
            foreach ((Collider2D a, Collider2D b) in now.Where(p => !touching.Contains(p)).ToList())
                if (a.isTrigger || b.isTrigger)
                {
                    Tell(a, "OnTriggerEnter2D", b);
                    Tell(b, "OnTriggerEnter2D", a);
                }
                else
                {
                    Tell(a, "OnCollisionEnter2D", new Collision2D { collider = b });
                    Tell(b, "OnCollisionEnter2D", new Collision2D { collider = a });
                }
            foreach ((Collider2D a, Collider2D b) in touching.Where(p => !now.Contains(p)).ToList())
                if (a.isTrigger || b.isTrigger)
                {
                    Tell(a, "OnTriggerExit2D", b);
                    Tell(b, "OnTriggerExit2D", a);
                }
            touching = now;
        }

        static void Tell(Collider2D c, string message, object argument)
        {
            if (objects.Contains(c.gameObject))
                foreach (MonoBehaviour s in c.gameObject.components.OfType<MonoBehaviour>().ToList()) Send(s, message, argument);
        }
    }
}
