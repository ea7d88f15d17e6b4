// Stand-in for the Facebook SDK (a sign-in service, not rebuilt): onApplicationLaunched names its
// namespace and calls nothing in it, so it holds one empty type.

namespace FaceBookApp
{
    /// <summary>
    /// Empty: gives the FaceBookApp namespace a member so that it can be named.
    /// </summary>
    internal static class FaceBookSdk
    {
    }
}
