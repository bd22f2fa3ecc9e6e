// Stand-in for Unity's scripting surface (Behaviour, MonoBehaviour, coroutines, invokes, Time,
// Debug, SerializeField): not Unity, only the members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field in this stub: setting it calls neither OnEnable nor OnDisable, as Unity's
        /// enabled property does.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<Invocation> invocations = new List<Invocation>();

        // Runs the routine at once up to its first yield, as Unity does.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            coroutines.Add(coroutine);
            PlayerLoop.Resume(this, coroutine);
            return coroutine;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine coroutine in coroutines)
            {
                coroutine.stopped = true;
            }
            coroutines.Clear();
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invocations.Add(new Invocation { methodName = methodName, due = PlayerLoop.time + time, repeatRate = repeatRate });
        }

        public void CancelInvoke()
        {
            invocations.Clear();
        }
    }

    public sealed class Coroutine
    {
        internal readonly IEnumerator routine;
        internal bool stopped;
        internal int frame;
        internal double due;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }
    }

    internal sealed class Invocation
    {
        internal string methodName;
        internal double due;
        internal float repeatRate;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public static class Time
    {
        public static float deltaTime
        {
            get { return PlayerLoop.deltaTime; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }
}
