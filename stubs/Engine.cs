// Host side of the Unity stand-in: what a real engine keeps to itself. It holds the scene's
// objects, the scene registry and loading, the frame loop (Start, FixedUpdate, 2D contacts,
// Update, coroutines, deferred destroys, scene loads), Instantiate's copying, and a reset for tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Each Step advances a clock scaled by timeScale and runs Start for new behaviours, then
    /// FixedUpdate and physics only when that step is above zero, then Update, coroutines, due
    /// destroys and any requested scene load, in that order.
    /// </summary>
    public static class Engine
    {
        public const float FrameTime = 0.02f;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, double at)> destroys = new List<(Object, double)>();
        static readonly Dictionary<string, (int index, Action build)> scenes = new Dictionary<string, (int, Action)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static Dictionary<(Collider2D, Collider2D), bool> contacts = new Dictionary<(Collider2D, Collider2D), bool>();
        static bool building;
        static long frame;
        static string pendingScene;
        internal static double now;

        /// <summary>Distinct exceptions thrown by script messages, each logged once.</summary>
        public static readonly List<string> Errors = new List<string>();
        public static string ActiveScene { get; private set; }
        internal static int ActiveIndex;
        public static IEnumerable<GameObject> Objects => Live();

        public static void AddScene(string name, int buildIndex, Action build) => scenes[name] = (buildIndex, build);

        internal static void RequestLoad(string name) => pendingScene = name;
        internal static void RequestLoad(int index) => pendingScene = scenes.First(s => s.Value.index == index).Key;

        public static void LoadScene(string name)
        {
            pendingScene = null;
            var scene = scenes[name];
            foreach (var g in Live().Where(g => g.transform.parent == null && !g.dontDestroy).ToList()) DestroyNow(g);
            building = true;
            try { scene.build(); }
            finally { building = false; }
            ActiveScene = name;
            ActiveIndex = scene.index;
            foreach (var g in Live().ToList()) Awaken(g);
        }

        public static void MakePrefab(GameObject go)
        {
            go.transform.SetParent(null);
            go.prefab = true;
        }

        public static void Reset()
        {
            foreach (var g in objects.ToList()) DestroyNow(g);
            objects.Clear(); coroutines.Clear(); destroys.Clear(); contacts.Clear(); Errors.Clear();
            pendingScene = ActiveScene = null;
            frame = 0; now = 0;
            Time.timeScale = 1; Time.deltaTime = FrameTime;
            PlayerPrefs.Clear();
            Social.Clear();
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Step();
        }

        public static void Step()
        {
            frame++;
            Time.deltaTime = FrameTime * Time.timeScale;
            now += Time.deltaTime;
            foreach (var b in Behaviours()) if (!b.started && Usable(b)) Begin(b);
            if (Time.deltaTime > 0)
            {
                // FixedUpdate runs exactly once per Step, using the scaled step, whereas Unity
                // keeps its fixed step unscaled and runs FixedUpdate zero or more times per frame
                // as scaled time accrues.
                foreach (var b in Behaviours()) Tick(b, "FixedUpdate");
                Physics(Time.deltaTime);
            }
            // No LateUpdate follows, though Unity sends one after Update.
            foreach (var b in Behaviours()) Tick(b, "Update");
            foreach (var co in coroutines.ToList())
            {
                if (!co.owner || !co.owner.gameObject.activeInHierarchy) coroutines.Remove(co);
                else if (co.resumeFrame <= frame && now >= co.wakeAt - 1e-6 && !Advance(co)) coroutines.Remove(co);
            }
            foreach (var d in destroys.Where(d => d.at <= now + 1e-6).ToList())
            {
                destroys.Remove(d);
                DestroyNow(d.obj);
            }
            objects.RemoveAll(g => g.destroyed);
            if (pendingScene != null) LoadScene(pendingScene);
        }

        internal static IEnumerable<GameObject> Live() => objects.ToArray().Where(g => g.InScene);
        static List<MonoBehaviour> Behaviours() =>
            Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
        static bool Usable(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.InScene && b.gameObject.activeInHierarchy;

        static void Begin(MonoBehaviour b)
        {
            b.started = true;
            Call(b, "Start");
        }

        static void Tick(MonoBehaviour b, string message)
        {
            if (!Usable(b)) return;
            if (!b.started) Begin(b);
            if (Usable(b)) Call(b, message);
        }

        internal static GameObject RootOf(Object o)
        {
            var t = (o is Component c ? c.gameObject : (GameObject)o).transform;
            while (t.parent is Transform p) t = p;
            return t.gameObject;
        }

        internal static void Register(GameObject g) => objects.Add(g);

        internal static void Added(Component c)
        {
            if (c is MonoBehaviour b && !building && c.gameObject.InScene && c.gameObject.activeInHierarchy) Wake(b);
        }

        internal static void Awaken(GameObject g)
        {
            if (building || !g.InScene || !g.activeInHierarchy) return;
            foreach (var b in g.components.OfType<MonoBehaviour>().ToList()) if (!b.awoken) Wake(b);
            foreach (var child in g.transform.children.ToList()) Awaken(child.gameObject);
        }

        static void Wake(MonoBehaviour b)
        {
            b.awoken = true;
            Call(b, "Awake");
        }

        /// <summary>Calls a Unity message (public or not) if the behaviour's class has it.</summary>
        internal static void Call(MonoBehaviour b, string name, object arg = null)
        {
            var key = (b.GetType(), name);
            if (!methods.TryGetValue(key, out var m))
            {
                for (var t = b.GetType(); m == null && t != null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
                methods[key] = m;
            }
            if (m == null) return;
            try
            {
                object result = m.Invoke(b, m.GetParameters().Length == 1 ? new[] { arg } : null);
                if (result is IEnumerator routine) StartCoroutine(b, routine);
            }
            catch (TargetInvocationException e) { Log(b, name, e.InnerException); }
        }

        static void Log(MonoBehaviour b, string name, Exception e)
        {
            string text = $"{b.GetType().Name}.{name}: {e.GetType().Name}: {e.Message}";
            // Repeats of the same exception text are dropped, unlike Unity, which logs every
            // occurrence.
            if (Errors.Contains(text)) return;
            Errors.Add(text);
            Console.WriteLine("[exception] " + text + Environment.NewLine + "  " + e.StackTrace?.Split('\n')[0].Trim());
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { routine = routine, owner = owner };
            if (Advance(co)) coroutines.Add(co);
            return co;
        }

        /// <summary>Runs a coroutine to its next yield; false when it has ended.</summary>
        static bool Advance(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext()) return false;
            }
            catch (Exception e)
            {
                Log(co.owner, "coroutine", e);
                return false;
            }
            co.resumeFrame = frame + 1;
            // Only WaitForSeconds delays the resume. Any other yielded value, even a nested
            // coroutine that Unity would wait out, resumes on the next frame.
            co.wakeAt = co.routine.Current is WaitForSeconds w ? now + w.seconds : 0;
            return true;
        }

        internal static void ScheduleDestroy(Object obj, float t) => destroys.Add((obj, now + t));

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject g)
            {
                foreach (var child in g.transform.children.ToList()) DestroyNow(child.gameObject);
                // Unity sends OnDestroy to destroyed behaviours, while this stub only marks the
                // components as destroyed.
                foreach (var c in g.components) c.destroyed = true;
                g.transform.parent?.children.Remove(g.transform);
            }
            else if (obj is Component c) c.gameObject.components.Remove(c);
            obj.destroyed = true;
        }

        internal static T Clone<T>(T original, Vector3? position, Quaternion? rotation) where T : Object
        {
            var source = original is Component c ? c.gameObject : (GameObject)(Object)original;
            var map = new Dictionary<Object, Object>();
            var copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map) if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            if (position.HasValue) { copy.transform.position = position.Value; copy.transform.rotation = rotation.Value; }
            Awaken(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject g, Transform parent, Dictionary<Object, Object> map)
        {
            var n = new GameObject(g.name) { tag = g.tag, active = g.active };
            if (parent != null) n.transform.SetParent(parent, false);
            n.transform.localPosition = g.transform.localPosition;
            n.transform.localRotation = g.transform.localRotation;
            n.transform.localScale = g.transform.localScale;
            map[g] = n;
            map[g.transform] = n.transform;
            foreach (var c in g.components.Where(c => !(c is Transform)))
            {
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.go = n;
                n.components.Add(nc);
                map[c] = nc;
            }
            foreach (var child in g.transform.children) CopyTree(child.gameObject, n.transform, map);
            return n;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour fb) ((Behaviour)to).enabled = fb.enabled;
            // All instance fields, private ones too, are copied by value, with only direct Object
            // and Object[] references remapped. Unity copies serialized fields alone and also
            // remaps references inside lists.
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(to, Remap(f.GetValue(from), map));
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out var m) ? m : o;
            if (value is Object[] array)
            {
                var copy = (Object[])array.Clone();
                for (int i = 0; i < copy.Length; i++) if (copy[i] is Object e && map.TryGetValue(e, out var me)) copy[i] = me;
                return copy;
            }
            return value;
        }

        // Plain 2D physics: bodies move by their velocities; overlapping colliders get contact messages.
        static void Physics(float dt)
        {
            // Bodies only move by their velocity, with no gravity, mass or collision response.
            // Unlike in Unity's 2D physics, colliding bodies pass through each other and only
            // receive messages.
            var live = Live().Where(g => g.activeInHierarchy).ToList();
            foreach (var rb in live.SelectMany(g => g.components.OfType<Rigidbody2D>()).Where(r => r.simulated))
            {
                var p = rb.transform.position;
                if ((rb.constraints & RigidbodyConstraints2D.FreezePositionX) == 0) p.x += rb.velocity.x * dt;
                if ((rb.constraints & RigidbodyConstraints2D.FreezePositionY) == 0) p.y += rb.velocity.y * dt;
                rb.transform.position = p;
                if ((rb.constraints & RigidbodyConstraints2D.FreezeRotation) == 0 && rb.angularVelocity != 0)
                    rb.transform.rotation = Quaternion.Euler(0, 0, rb.transform.eulerAngles.z + rb.angularVelocity * dt);
            }
            var colliders = live.SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled).OrderBy(c => c.id).ToList();
            var bodies = colliders.ToDictionary(c => c, c => Body(c.transform));
            var next = new Dictionary<(Collider2D, Collider2D), bool>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    if (bodies[a] == null && bodies[b] == null || bodies[a] == bodies[b] || !Overlap(a, b)) continue;
                    next[(a, b)] = a.isTrigger || b.isTrigger;
                }
            var old = contacts;
            contacts = next;
            foreach (var pair in old)
                if (!next.TryGetValue(pair.Key, out bool trigger) || trigger != pair.Value) Contact(pair.Key, pair.Value, "Exit");
            foreach (var pair in next)
                Contact(pair.Key, pair.Value, old.TryGetValue(pair.Key, out bool was) && was == pair.Value ? "Stay" : "Enter");
        }

        static Rigidbody2D Body(Transform t)
        {
            for (; t != null; t = t.parent) if (t.GetComponent<Rigidbody2D>() is Rigidbody2D rb) return rb;
            return null;
        }

        static void Contact((Collider2D a, Collider2D b) pair, bool trigger, string phase)
        {
            Send(pair.a, pair.b, trigger, phase);
            Send(pair.b, pair.a, trigger, phase);
        }

        static void Send(Collider2D self, Collider2D other, bool trigger, string phase)
        {
            if (!self.gameObject) return;
            object arg = trigger ? other : new Collision2D(other);
            self.gameObject.SendMessage((trigger ? "OnTrigger" : "OnCollision") + phase + "2D", arg);
        }

        static bool Overlap(Collider2D a, Collider2D b)
        {
            if (a is CircleCollider2D ca && b is CircleCollider2D cb)
                return ((Vector2)a.transform.position - (Vector2)b.transform.position).magnitude < ca.Radius + cb.Radius;
            if (a is CircleCollider2D) (a, b) = (b, a);
            var (min, max) = ((BoxCollider2D)a).Bounds;
            if (b is BoxCollider2D bb)
            {
                var (bmin, bmax) = bb.Bounds;
                return min.x < bmax.x && bmin.x < max.x && min.y < bmax.y && bmin.y < max.y;
            }
            Vector2 c = b.transform.position;
            var nearest = new Vector2(Mathf.Clamp(c.x, min.x, max.x), Mathf.Clamp(c.y, min.y, max.y));
            return (c - nearest).magnitude < ((CircleCollider2D)b).Radius;
        }
    }
}
