// Stands in for the Unity engine: game time and the coroutines that wait on it.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;

        // Game time in seconds, and the coroutines waiting with the game time they go on at.
        static double now;
        internal static readonly List<KeyValuePair<IEnumerator, double>> waiting = new List<KeyValuePair<IEnumerator, double>>();

        // Runs a coroutine up to its next yield; after a WaitForSeconds it waits for that much game time.
        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                waiting.Add(new KeyValuePair<IEnumerator, double>(routine, now + (wait == null ? 0 : wait.seconds)));
            }
        }

        // Stand-in only: lets real seconds pass; game time goes on by them times timeScale, and each coroutine
        // whose wait is over by then goes on, the earliest first.
        public static void Pass(float seconds)
        {
            double end = now + seconds * timeScale;
            while (true)
            {
                int next = -1;
                for (int i = 0; i < waiting.Count; i++)
                {
                    if (waiting[i].Value <= end && (next < 0 || waiting[i].Value < waiting[next].Value))
                    {
                        next = i;
                    }
                }
                if (next < 0)
                {
                    break;
                }
                IEnumerator routine = waiting[next].Key;
                now = waiting[next].Value;
                waiting.RemoveAt(next);
                Resume(routine);
            }
            now = end;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
