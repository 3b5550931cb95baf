// Stands in for the Unity engine: a script's base class, which runs its coroutines a step a frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        readonly List<IEnumerator> coroutines = new List<IEnumerator>();

        // Runs the routine up to its first yield at once; the rest goes on in ResumeCoroutines.
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                coroutines.Add(routine);
            }
        }

        // The host's frame loop calls this after each Update: every coroutine takes one step.
        public void ResumeCoroutines()
        {
            foreach (IEnumerator routine in coroutines.ToArray())
            {
                if (!routine.MoveNext())
                {
                    coroutines.Remove(routine);
                }
            }
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}
