// Stand-in for the Unity engine (a host, not rebuilt here): the log, written to the console.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Writes messages to standard output and errors to standard error.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
