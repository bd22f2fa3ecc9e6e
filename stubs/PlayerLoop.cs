// Stand-in only, no Unity API: plays the Unity player's part. It loads a scene (Awake and OnEnable
// for each active script), runs frames (Start, contacts, input, Update, invokes, coroutines, then
// deferred destroys, with OnDestroy), delivers taps and sends OnApplicationPause.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        /// <summary>
        /// Every frame advances time by exactly this step, unlike Unity's varying frame time, so
        /// Run(3) plays 150 frames.
        /// </summary>
        internal const float deltaTime = 0.02F;
        private const double Epsilon = 1e-6;
        internal static double time;
        private static int frameCount;
        private static bool loading;
        private static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
        private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        // Unloads the current scene, builds the next one, then wakes its active scripts.
        public static void LoadScene(Action build)
        {
            foreach (GameObject go in GameObject.scene.ToArray())
            {
                if (go.transform.parent == null)
                {
                    Unload(go);
                }
            }
            destroys.Clear();
            loading = true;
            try
            {
                build();
            }
            finally
            {
                loading = false;
            }
            foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            {
                Wake(behaviour);
            }
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / deltaTime); i > 0; i--)
            {
                Frame();
            }
        }

        // One frame; input, such as a click, arrives before Update as the event system sends it.
        public static void Frame(Action input = null)
        {
            time += deltaTime;
            frameCount++;
            MonoBehaviour[] behaviours = Object.FindObjectsOfType<MonoBehaviour>();
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (!behaviour.started && Live(behaviour))
                {
                    behaviour.started = true;
                    // Only the call is made. An IEnumerator Start, which Unity runs as a
                    // coroutine, here returns its iterator unused, and its body never runs.
                    Call(behaviour, "Start", null);
                }
            }
            Physics2D.Contacts();
            if (input != null)
            {
                Catch(input);
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (Live(behaviour))
                {
                    Call(behaviour, "Update", null);
                }
            }
            foreach (GameObject go in GameObject.scene.ToArray())
            {
                foreach (MonoBehaviour behaviour in go.GetComponents<MonoBehaviour>())
                {
                    Invoke(behaviour);
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                foreach (Coroutine coroutine in behaviour.coroutines.ToArray())
                {
                    if (!coroutine.stopped && coroutine.frame < frameCount && time >= coroutine.due - Epsilon)
                    {
                        Resume(behaviour, coroutine);
                    }
                }
            }
            ApplyDestroys();
        }

        // A touch at that screen point for the length of one frame.
        public static void Tap(Vector3 screenPosition)
        {
            Input.mousePosition = screenPosition;
            Input.mouseButtonDown = true;
            Frame();
            Input.mouseButtonDown = false;
        }

        public static void Pause(bool pause)
        {
            foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            {
                Call(behaviour, "OnApplicationPause", pause);
            }
        }

        internal static void Added(Component component)
        {
            if (!loading && component is MonoBehaviour behaviour && component.gameObject.activeInHierarchy)
            {
                Wake(behaviour);
            }
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            if (loading)
            {
                return;
            }
            foreach (MonoBehaviour behaviour in go.GetComponents<MonoBehaviour>())
            {
                if (active)
                {
                    Wake(behaviour);
                }
                else
                {
                    behaviour.StopAllCoroutines();
                    if (behaviour.enabled)
                    {
                        Call(behaviour, "OnDisable", null);
                    }
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    ActiveChanged(child.gameObject, active);
                }
            }
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            destroys.Add(new KeyValuePair<Object, double>(obj, time + delay));
        }

        internal static void Resume(MonoBehaviour behaviour, Coroutine coroutine)
        {
            bool more = false;
            Catch(() => more = coroutine.routine.MoveNext());
            if (!more || coroutine.stopped)
            {
                behaviour.coroutines.Remove(coroutine);
                return;
            }
            coroutine.frame = frameCount;
            // Only WaitForSeconds delays a resume. Any other yielded value, such as a nested
            // IEnumerator or Coroutine that Unity would wait on, resumes on the next frame.
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.due = wait == null ? time : time + wait.seconds;
        }

        // Calls the script's method of that name, with value if it takes one; false if it has none.
        internal static bool Call(MonoBehaviour behaviour, string methodName, object value)
        {
            MethodInfo method = Method(behaviour.GetType(), methodName);
            if (method == null)
            {
                return false;
            }
            object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
            Catch(() => method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null));
            return true;
        }

        private static MethodInfo Method(Type type, string methodName)
        {
            string key = type.FullName + "." + methodName;
            if (!methods.TryGetValue(key, out MethodInfo found))
            {
                for (Type t = type; found == null && t != typeof(Object); t = t.BaseType)
                {
                    foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        // The first declared method with that name and at most one parameter wins,
                        // whatever the parameter's type, so an Update that declares a parameter is
                        // still called, which Unity does not do.
                        if (method.Name == methodName && method.GetParameters().Length <= 1)
                        {
                            found = method;
                            break;
                        }
                    }
                }
                methods[key] = found;
            }
            return found;
        }

        // As in Unity, a script's exception is logged and the frame goes on.
        private static void Catch(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        private static bool Live(MonoBehaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.activeInHierarchy && !behaviour.gameObject.destroyed;
        }

        private static void Wake(MonoBehaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake", null);
            }
            if (behaviour.enabled)
            {
                Call(behaviour, "OnEnable", null);
            }
        }

        private static void Invoke(MonoBehaviour behaviour)
        {
            foreach (Invocation invocation in behaviour.invocations.ToArray())
            {
                if (time >= invocation.due - Epsilon && behaviour.invocations.Contains(invocation))
                {
                    if (invocation.repeatRate > 0F)
                    {
                        invocation.due += invocation.repeatRate;
                    }
                    else
                    {
                        behaviour.invocations.Remove(invocation);
                    }
                    Call(behaviour, invocation.methodName, null);
                }
            }
        }

        private static void ApplyDestroys()
        {
            foreach (KeyValuePair<Object, double> pending in destroys.ToArray())
            {
                if (time < pending.Value - Epsilon)
                {
                    continue;
                }
                destroys.Remove(pending);
                if (pending.Key is GameObject go)
                {
                    go.transform.parent?.children.Remove(go.transform);
                    Unload(go);
                }
                else if (pending.Key is Component component)
                {
                    Remove(component);
                }
            }
        }

        private static void Unload(GameObject go)
        {
            if (go.destroyed)
            {
                return;
            }
            go.destroyed = true;
            foreach (Transform child in go.transform.children.ToArray())
            {
                Unload(child.gameObject);
            }
            foreach (Component component in go.components.ToArray())
            {
                Remove(component);
            }
            GameObject.scene.Remove(go);
        }

        private static void Remove(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                if (behaviour.enabled && component.gameObject.activeInHierarchy)
                {
                    Call(behaviour, "OnDisable", null);
                }
                behaviour.StopAllCoroutines();
                behaviour.CancelInvoke();
                if (behaviour.awoken)
                {
                    Call(behaviour, "OnDestroy", null);
                }
            }
            if (!(component is Transform))
            {
                component.gameObject.components.Remove(component);
            }
        }
    }
}
