// Stand-in for the fastJSON library (not served on NuGet): the getter delegate that Getters holds.

namespace fastJSON
{
    /// <summary>
    /// Holds the member accessor delegates.
    /// </summary>
    public class Reflection
    {
        /// <summary>
        /// Reads one member of an object.
        /// </summary>
        public delegate object GenericGetter(object obj);
    }
}
