// Stand-in for the Unity engine, the host that is not rebuilt here: only what the scripts call, and
// Create<T>() and Step(deltaTime), which play the engine's part of making behaviours and running frames.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class WaitForSeconds
    {
        internal readonly float mSeconds;

        public WaitForSeconds(float seconds)
        {
            this.mSeconds = seconds;
        }
    }

    public class MonoBehaviour
    {
        private static float mTime;
        private static readonly Dictionary<IEnumerator, float> mRoutines = new Dictionary<IEnumerator, float>();

        /// <summary>
        /// In this stub Start runs right after Awake, while Unity calls Start only before the
        /// behaviour's first frame update.
        /// </summary>
        public static T Create<T>() where T : MonoBehaviour, new()
        {
            T behaviour = new T();
            foreach (string name in new[] { "Awake", "Start" })
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                typeof(T).GetMethod(name, flags)?.Invoke(behaviour, null);
            }
            return behaviour;
        }

        public static void Step(float deltaTime)
        {
            mTime += deltaTime;
            foreach (IEnumerator routine in new List<IEnumerator>(mRoutines.Keys))
            {
                if (mTime >= mRoutines[routine])
                {
                    Resume(routine);
                }
            }
        }

        /// <summary>
        /// In this stub it returns nothing, while Unity's StartCoroutine returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Resume(routine);
        }

        private static void Resume(IEnumerator routine)
        {
            if (!routine.MoveNext())
            {
                mRoutines.Remove(routine);
                return;
            }
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            mRoutines[routine] = wait == null ? mTime : mTime + wait.mSeconds;
        }
    }
}
