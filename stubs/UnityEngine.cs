// Stand-in for the Unity engine: only what src/ calls; a coroutine runs straight through.
using System;
using System.Collections;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            // Unlike Unity, which resumes coroutines across frames, this runs the whole routine
            // before returning.
            while (routine.MoveNext())
            {
            }
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
            Thread.Sleep(TimeSpan.FromSeconds(seconds));
        }
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("loading scene " + name);
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("opening " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
}
