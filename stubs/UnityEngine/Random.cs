// Stand-in for the Unity engine (a host, not rebuilt here): random numbers.

namespace UnityEngine
{
    /// <summary>
    /// Random numbers from the shared generator.
    /// </summary>
    public static class Random
    {
        /// <summary>
        /// An int from min (included) to max (excluded).
        /// </summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
