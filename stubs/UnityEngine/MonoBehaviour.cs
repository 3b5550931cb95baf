// Stands in for the Unity engine: a script's base class, which runs its coroutines a step a frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    // A started coroutine; another coroutine that yields it waits until it has finished.
    public class Coroutine
    {
        internal IEnumerator routine;
        internal bool done;
    }

    public class MonoBehaviour
    {
        readonly List<Coroutine> coroutines = new List<Coroutine>();

        // Runs the routine up to its first yield at once; the rest goes on in ResumeCoroutines.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine, done = !routine.MoveNext() };
            if (!coroutine.done)
            {
                coroutines.Add(coroutine);
            }
            return coroutine;
        }

        // The host's frame loop calls this after each Update: every coroutine takes one step,
        // but one that waits for another that has not finished.
        public void ResumeCoroutines()
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                // Other yielded values wait one frame; in Unity WaitForSeconds or a WWW waits
                // longer.
                if (coroutine.routine.Current is Coroutine waited && !waited.done)
                {
                    continue;
                }
                if (!coroutine.routine.MoveNext())
                {
                    coroutine.done = true;
                    coroutines.Remove(coroutine);
                }
            }
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}
