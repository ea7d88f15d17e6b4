/*
 * Delegate type for fastJSON that turns an object into a string.
 */
namespace fastJSON
{
    public delegate string Serialize(object data);
}
