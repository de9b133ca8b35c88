/*
 * Stand-in for the Unity engine's player loop: the host API (Step, Run, Tap, Reset) that the example
 * and the tests use to do the engine's part around the scripts: frames on a simulated clock,
 * Awake/Start/Update by reflection, coroutines, taps as the EventSystem delivers them, destroys at
 * the end of a frame or tap, and scene loads. Game scripts never call it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        private sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double wakeAt;
            public int scheduledIn;
        }

        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static readonly List<Object> doomed = new List<Object>();
        private static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
        private static int frame;
        internal static double Now { get; private set; }
        internal static string SceneName { get; private set; } = "";

        /// <summary>One frame of the given length: pending Starts, Updates, due coroutines, then destroys.</summary>
        public static void Step(float seconds)
        {
            Now += seconds;
            frame++;
            Time.deltaTime = seconds;
            foreach (var behaviour in Behaviours())
                if (!behaviour.started && Live(behaviour))
                {
                    behaviour.started = true;
                    // Only Awake, Start and Update are ever called, found by name. Unity also
                    // calls OnEnable, OnDisable, OnDestroy, LateUpdate and FixedUpdate, but none
                    // of these run in this stub.
                    Call(behaviour, "Start");
                }
            foreach (var behaviour in Behaviours())
                if (Live(behaviour)) Call(behaviour, "Update");
            foreach (var routine in routines.ToArray())
                if (routines.Contains(routine) && routine.scheduledIn < frame && Now + 1e-6 >= routine.wakeAt)
                    Advance(routine);
            ApplyDestroys();
        }

        /// <summary>Frames of 1/30 s until that much simulated time has passed.</summary>
        public static void Run(float seconds)
        {
            double end = Now + seconds;
            while (Now < end - 1e-9) Step((float)Math.Min(1.0 / 30, end - Now));
        }

        /// <summary>A press on the object, as the EventSystem delivers it.</summary>
        public static void Tap(GameObject target)
        {
            // Unlike Unity's EventSystem, no raycast picks the object under the finger. The press
            // goes to this object alone, even if another object lies in front of it, and it does
            // not pass up to a parent's handler.
            if (target == null || !target.activeInHierarchy) return;
            var collider = target.GetComponent<Collider2D>();
            if (collider != null && !collider.enabled) return;
            var graphic = target.GetComponent<Graphic>();
            if (graphic != null && !graphic.raycastTarget) return;
            foreach (var component in target.components.ToArray())
                if (component is IPointerDownHandler handler && !component.destroyed && !(component is Behaviour b && !b.enabled))
                    handler.OnPointerDown(new PointerEventData());
            ApplyDestroys();
        }

        /// <summary>Forgets every object, coroutine, PlayerPref, the scene and the clock.</summary>
        public static void Reset()
        {
            foreach (var go in objects)
            {
                go.destroyed = true;
                foreach (var component in go.components) component.destroyed = true;
            }
            objects.Clear();
            routines.Clear();
            doomed.Clear();
            kept.Clear();
            PlayerPrefs.ints.Clear();
            Screen.SetResolution(1920, 1080, false);
            SceneName = "";
            Now = 0;
            frame = 0;
            Time.deltaTime = 0;
        }

        internal static void Register(GameObject go) => objects.Add(go);

        internal static void Awaken(Component component)
        {
            if (component is MonoBehaviour behaviour && !behaviour.awoken)
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
        }

        internal static void Activated(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (var component in go.components.ToArray()) Awaken(component);
            foreach (var child in go.transform.Children) Activated(child.gameObject);
        }

        internal static void Deactivated() => routines.RemoveAll(r => !r.owner.gameObject.activeInHierarchy);

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Advance(routine);
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!(obj is null) && !obj.destroyed) doomed.Add(obj);
        }

        internal static void KeepOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) kept.Add(go);
        }

        internal static void LoadScene(string name)
        {
            // Only the name changes: unlike Unity, which builds the named scene's contents, no
            // object of that scene is made. Old root objects that are not kept are queued and go
            // at the end of the frame or tap.
            SceneName = name;
            foreach (var go in objects.ToArray())
                if (go.transform.parent == null && !kept.Contains(go)) QueueDestroy(go);
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null) return method;
            }
            return null;
        }

        private static IEnumerable<MonoBehaviour> Behaviours() => objects.SelectMany(go => go.components).OfType<MonoBehaviour>().ToArray();

        private static bool Live(MonoBehaviour b) => !b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy;

        private static void Call(MonoBehaviour behaviour, string name)
        {
            var method = FindMethod(behaviour.GetType(), name);
            if (method == null) return;
            try
            {
                if (method.Invoke(behaviour, null) is IEnumerator body) StartRoutine(behaviour, body);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        private static void Advance(Routine routine)
        {
            if (routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy || !routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            routine.scheduledIn = frame;
            routine.wakeAt = routine.body.Current is WaitForSeconds wait ? Now + wait.seconds : Now;
        }

        private static void ApplyDestroys()
        {
            while (doomed.Count > 0)
            {
                var batch = doomed.ToArray();
                doomed.Clear();
                foreach (var obj in batch) Kill(obj);
            }
            routines.RemoveAll(r => r.owner.destroyed);
        }

        private static void Kill(Object obj)
        {
            if (obj.destroyed) return;
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.Children) Kill(child.gameObject);
                foreach (var component in go.components) component.destroyed = true;
                go.transform.SetParent(null);
                objects.Remove(go);
                kept.Remove(go);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }
    }
}
