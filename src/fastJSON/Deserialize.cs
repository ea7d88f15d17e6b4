/*
 * Delegate type for fastJSON that turns a string into an object.
 */
namespace fastJSON
{
    public delegate object Deserialize(string data);
}
