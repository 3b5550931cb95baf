// Stands in for the Unity engine: its log, random numbers, application and scene calls.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        // min included, max left out
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }

    public static class Application
    {
        // Raised by Quit, for the host to end the run.
        public static event Action quitting;

        // There is no browser here: prints the address that would open.
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Raised by LoadScene, for the host to load the named scene again.
        public static event Action<string> sceneRequested;

        /// <summary>
        /// Unity loads the scene next frame; here the reload finishes before this returns.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            sceneRequested?.Invoke(sceneName);
        }
    }
}

namespace UnityEngine.Advertisements
{
    // The ad service is not rebuilt: DownloadText.cs imports this namespace and calls nothing in it.
    public static class Advertisement
    {
    }
}
