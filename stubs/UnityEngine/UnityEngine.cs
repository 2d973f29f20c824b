// Stand-in for the Unity engine: only the members the library calls, so it builds and runs outside
// Unity. Inside Unity the real UnityEngine is referenced instead.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Base class of scripts attached to game objects.
    /// </summary>
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// Engine time; the host sets the frame counter.
    /// </summary>
    public static class Time
    {
        public static int frameCount;
    }

    /// <summary>
    /// Where the code runs; the stand-in plays the editor unless told otherwise.
    /// </summary>
    public static class Application
    {
        public static bool isEditor = true;
    }

    /// <summary>
    /// Console: messages to standard output, warnings to standard error.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Out.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
