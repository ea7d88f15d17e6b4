/*
 * Pairs a Name string with a Reflection.GenericGetter delegate.
 */
namespace fastJSON
{
    internal struct Getters
    {
        public string Name;
        public Reflection.GenericGetter Getter;
    }
}
