// Stand-in for the game engine: the frame loop, messages, coroutines, copies and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Runs frames of a fixed step (1/60 s, times Time.timeScale) in the engine's order: a scene
    /// load asked for in the frame before, Start, FixedUpdate and triggers, Update, coroutines,
    /// animations, end of frame.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Every Step advances time by this one frame length, and FixedUpdate runs on this same
        /// step. Unity's frames vary in length, and its fixed step is set apart from the frame
        /// rate, 0.02 s by default.
        /// </summary>
        public const float frameTime = 1f / 60f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static bool building;
        internal static string sceneToLoad;
        internal static int frame;
        internal static double now;
        static double fixedTime;
        static bool inEndOfFrame;
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        public static void Step()
        {
            if (sceneToLoad != null)
                LoadPending();
            frame++;
            float dt = frameTime * Time.timeScale;
            Time.deltaTime = dt;
            now += dt;

            Send(c => c is Behaviour b && b.enabledState && !b.started, c => { c.started = true; Send(c, "Start"); });

            fixedTime += dt;
            while (fixedTime >= frameTime - 1e-9)
            {
                fixedTime -= frameTime;
                Time.deltaTime = frameTime;
                Send(c => c.started && c.enabledState, c => Send(c, "FixedUpdate"));
                Physics2D.Step();
                Time.deltaTime = dt;
            }

            Send(c => c.started && c.enabledState, c => Send(c, "Update"));
            RunCoroutines(false);
            Send(c => c is Animation a && a.enabledState, c => ((Animation)c).Step(dt));
            inEndOfFrame = true;
            RunCoroutines(true);
            inEndOfFrame = false;
            Input.EndFrame();
        }

        static void Send(Func<Component, bool> when, Action<Component> action)
        {
            foreach (Component c in components.ToArray())
                if (!c.destroyed && when(c))
                    action(c);
        }

        internal static MethodInfo FindMethod(Type type, string name, params Type[] args)
        {
            var key = (type, name, args.Length);
            if (methods.TryGetValue(key, out MethodInfo found))
                return found;
            for (Type t = type; found == null && t != null && t != typeof(Component); t = t.BaseType)
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
            return methods[key] = found;
        }

        /// <summary>Calls the component's method of that name, if it has one; an exception is printed and the frame goes on.</summary>
        internal static void Send(Component c, string message, Collider2D other = null)
        {
            MethodInfo method = other is null ? FindMethod(c.GetType(), message) : FindMethod(c.GetType(), message, typeof(Collider2D));
            if (method == null)
                return;
            try
            {
                method.Invoke(c, other is null ? null : new object[] { other });
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        internal static void Report(Exception e)
        {
            // Only the exception's type, its message and the first stack line outside System code
            // are written to the console, whereas Unity's Debug.LogException logs the whole stack
            // trace.
            string where = Array.Find((e.StackTrace ?? "").Split('\n'), line => !line.Contains(" System.")) ?? "";
            Console.WriteLine(e.GetType().Name + ": " + e.Message + " " + where.Trim());
        }

        internal static void Wake(Component c)
        {
            if (c.destroyed)
                return;
            if (!c.awoken)
            {
                c.awoken = true;
                Send(c, "Awake");
            }
            if (c is Behaviour b && b.enabledSelf && b.gameObject.activeInHierarchy)
                Enable(b);
        }

        internal static void Enable(Behaviour b)
        {
            if (b.enabledState)
                return;
            b.enabledState = true;
            Send(b, "OnEnable");
        }

        internal static void Disable(Behaviour b)
        {
            if (!b.enabledState)
                return;
            b.enabledState = false;
            Send(b, "OnDisable");
        }

        /// <summary>Awake then OnEnable, component by component, for the object and its active children.</summary>
        internal static void Activate(GameObject go)
        {
            if (building)
                return;
            foreach (Component c in go.components.ToArray())
            {
                if (!go.activeInHierarchy)
                    return;
                Wake(c);
            }
            foreach (Transform child in go.transform)
                if (child.gameObject.activeInHierarchy)
                    Activate(child.gameObject);
        }

        /// <summary>OnDisable for the object and its children; their coroutines end.</summary>
        internal static void Deactivate(GameObject go)
        {
            if (building)
                return;
            foreach (Component c in go.components.ToArray())
                if (c is Behaviour b)
                    Disable(b);
            foreach (Transform child in go.transform)
                Deactivate(child.gameObject);
            foreach (Coroutine c in coroutines)
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
                    c.done = true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        static void Advance(Coroutine c)
        {
            try
            {
                if (!c.routine.MoveNext())
                    c.done = true;
            }
            catch (Exception e)
            {
                Report(e);
                c.done = true;
            }
            if (c.done)
                return;
            object wait = c.routine.Current;
            c.atEndOfFrame = wait is WaitForEndOfFrame;
            // Any yielded value other than WaitForEndOfFrame or WaitForSeconds simply resumes on
            // the next frame, a Coroutine or an IEnumerator included. Unity waits for a yielded
            // Coroutine to finish and runs a yielded IEnumerator as a nested coroutine.
            c.resumeFrame = c.atEndOfFrame && !inEndOfFrame ? frame : frame + 1;
            c.resumeTime = wait is WaitForSeconds seconds ? now + seconds.seconds - 1e-6 : 0;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done)
                    continue;
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
                    c.done = true;
                else if (c.atEndOfFrame == endOfFrame && frame >= c.resumeFrame && now >= c.resumeTime)
                    Advance(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        /// <summary>
        /// A copy of the object with its children and components: serialized fields copied,
        /// references into the original's own objects pointing at the copy's. Woken at once when
        /// active.
        /// </summary>
        internal static GameObject Instantiate(GameObject original)
        {
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            bool wasBuilding = building;
            building = true;
            GameObject copy = Clone(original, null, map);
            building = wasBuilding;
            copy.name = original.name + "(Clone)";
            copy.transform.position = original.transform.position;
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component from && !(from is Transform))
                    CopyFields(from, (Component)pair.Value, map);
            if (copy.activeInHierarchy)
                Activate(copy);
            return copy;
        }

        static GameObject Clone(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            var go = original.transform is RectTransform ? new GameObject(original.name, typeof(RectTransform)) : new GameObject(original.name);
            go.tag = original.tag;
            go.SetActive(original.activeSelf);
            map[original] = go;
            map[original.transform] = go.transform;
            go.transform.parent = parent;
            go.transform.localPosition = original.transform.localPosition;
            go.transform.localScale = original.transform.localScale;
            go.transform.eulerAngles = original.transform.eulerAngles;
            foreach (Component c in original.components)
            {
                if (c is Transform)
                    continue;
                Component copy = go.AddComponent(c.GetType());
                if (c is Behaviour b)
                    ((Behaviour)copy).enabledSelf = b.enabledSelf;
                map[c] = copy;
            }
            foreach (Transform child in original.transform)
                Clone(child.gameObject, go.transform, map);
            return go;
        }

        /// <summary>
        /// The game's components keep their public and [SerializeField] fields, as the engine
        /// serializes them; the engine's own keep every field not marked [NonSerialized].
        /// </summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            bool engineType = from.GetType().Assembly == typeof(Object).Assembly;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly || typeof(Delegate).IsAssignableFrom(f.FieldType))
                        continue;
                    if (!engineType && !f.IsPublic && !f.IsDefined(typeof(SerializeField)))
                        continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o)
                return map.TryGetValue(o, out Object mapped) ? mapped : o;
            if (value is Array array)
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                    copy.SetValue(Remap(array.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                    copy.Add(Remap(item, map));
                return copy;
            }
            // Only engine objects, and arrays and generic lists of them, get new values here. Any
            // other class instance, such as a [Serializable] class held in a field, stays shared
            // between the original and the copy, while Unity's serialization gives the copy its
            // own instance.
            return value;
        }

        /// <summary>
        /// The current scene's objects are disabled and destroyed, then the named scene is built
        /// by its registered builder and woken in the order its objects were made.
        /// </summary>
        static void LoadPending()
        {
            string name = sceneToLoad;
            sceneToLoad = null;
            if (!scenes.TryGetValue(name, out Action build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded");
                return;
            }
            foreach (GameObject go in objects.ToArray())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components.ToArray())
                        if (c is Behaviour b)
                            Disable(b);
            // The old scene's objects are only marked destroyed and never get OnDestroy, which
            // Unity sends to them when a scene is unloaded.
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components)
                    c.destroyed = true;
            }
            objects.Clear();
            components.Clear();
            coroutines.Clear();
            Physics2D.touching.Clear();

            building = true;
            try
            {
                build();
            }
            finally
            {
                building = false;
            }
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (go.activeInHierarchy)
                        Wake(c);
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done, atEndOfFrame;
        internal int resumeFrame;
        internal double resumeTime;
    }

    /// <summary>Waits in scaled time.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }
}
