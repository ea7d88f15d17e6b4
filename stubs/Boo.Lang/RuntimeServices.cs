// Stand-in for the Boo language runtime (not served on NuGet): the one helper that the scripts call.

namespace Boo.Lang.Runtime
{
    /// <summary>
    /// Operators as Boo's compiler emits them.
    /// </summary>
    public static class RuntimeServices
    {
        /// <summary>
        /// String concatenation.
        /// </summary>
        public static string op_Addition(string lhs, string rhs)
        {
            return lhs + rhs;
        }
    }
}
