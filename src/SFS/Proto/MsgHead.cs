namespace SFS.Proto
{
    /// <summary>
    /// The header of a socket message passed to NotifySocketDelegate; no field of it is read here.
    /// </summary>
    public class MsgHead
    {
    }
}
