// Stand-in for the Unity player loop, not part of Unity's API: the host hands over the build list, feeds
// input and contacts for the next frame, and runs frames.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static List<KeyValuePair<string, System.Action>> buildList;
        internal static readonly List<GameObject> destroyed = new List<GameObject>();
        internal static readonly List<(float time, MonoBehaviour target, string method)> invokes = new List<(float, MonoBehaviour, string)>();
        internal static int levelToLoad = -1;
        static readonly List<(GameObject a, GameObject b, bool trigger)> contacts = new List<(GameObject, GameObject, bool)>();

        /// <summary>The objects of the loaded scene, in the order they were made.</summary>
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>What the last OnGUI pass drew: texture names and rects.</summary>
        public static readonly List<string> drawn = new List<string>();
        /// <summary>Input for the next frame: touches that begin, keys that go down, one click.</summary>
        public static int touches;
        public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        public static (float x, float y)? click;
        public static bool quit;

        /// <summary>Starts afresh with the build list (scene names in index order, each with the code that fills it) and loads scene 0.</summary>
        public static void Boot(List<KeyValuePair<string, System.Action>> scenes)
        {
            PlayerPrefs.values.Clear();
            Time.time = 0;
            quit = false;
            buildList = scenes;
            EndInput();
            Load(0);
        }

        /// <summary>Keeps a GameObject out of the scene, as a prefab asset.</summary>
        public static GameObject Asset(GameObject prefab)
        {
            objects.Remove(prefab);
            return prefab;
        }

        /// <summary>Two objects touch in the next frame: through a trigger, or as a collision.</summary>
        public static void Contact(GameObject a, GameObject b, bool trigger)
        {
            contacts.Add((a, b, trigger));
        }

        public static void Frame()
        {
            foreach (MonoBehaviour b in Behaviours())
                if (!b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (GameObject go in objects.ToArray())
            {
                Rigidbody body = go.rigidbody;
                if (!go.activeSelf || body == null || body.isKinematic)
                    continue;
                if (body.useGravity)
                    body.velocity.y -= 9.81f * Time.deltaTime;
                go.transform.position = go.transform.position + body.velocity * Time.deltaTime;
            }
            foreach (var c in contacts)
            {
                Send(c.a, c.b, c.trigger);
                Send(c.b, c.a, c.trigger);
            }
            foreach (MonoBehaviour b in Behaviours())
                if (b.started)
                    Call(b, "Update");
            foreach (var due in invokes.FindAll(i => i.time <= Time.time))
            {
                invokes.Remove(due);
                Call(due.target, due.method);
            }
            drawn.Clear();
            foreach (MonoBehaviour b in Behaviours())
                if (b.started)
                    Call(b, "OnGUI");
            foreach (GameObject go in destroyed)
                objects.Remove(go);
            destroyed.Clear();
            EndInput();
            Time.time += Time.deltaTime;
            if (levelToLoad >= 0)
                Load(levelToLoad);
        }

        static void EndInput()
        {
            touches = 0;
            keys.Clear();
            click = null;
            contacts.Clear();
        }

        static void Load(int index)
        {
            foreach (MonoBehaviour b in Behaviours())
                if (b.started)
                    Call(b, "OnDestroy");
            objects.Clear();
            invokes.Clear();
            destroyed.Clear();
            levelToLoad = -1;
            Application.loadedLevel = index;
            Application.loadedLevelName = buildList[index].Key;
            System.Console.WriteLine("Loaded scene " + index + " " + buildList[index].Key);
            buildList[index].Value();
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                foreach (Component c in go.components)
                    if (c is MonoBehaviour)
                        list.Add((MonoBehaviour)c);
            return list;
        }

        static void Send(GameObject to, GameObject other, bool trigger)
        {
            foreach (Component c in to.components.ToArray())
                if (c is MonoBehaviour)
                {
                    if (trigger)
                        Call((MonoBehaviour)c, "OnTriggerEnter", new Collider { gameObject = other });
                    else
                        Call((MonoBehaviour)c, "OnCollisionEnter", new Collision { gameObject = other });
                }
        }

        // Messages are found by name, private or public, as the engine finds them; an exception is logged and the frame goes on.
        static void Call(MonoBehaviour target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null || !target.gameObject.activeSelf || !objects.Contains(target.gameObject))
                return;
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Console.WriteLine(e.InnerException);
            }
        }
    }
}
