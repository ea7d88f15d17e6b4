/// <summary>
/// Data shared between screens: the friend chosen to help in the next battle.
/// </summary>
public class TALVENODataManager : Singleton<TALVENODataManager>
{
    public int curFriendHelper;
}
