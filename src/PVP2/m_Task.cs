/*
 * Declares m_Task in PVP2, a callback type with no parameters and no return value.
 */
namespace PVP2
{
    public delegate void m_Task();
}
