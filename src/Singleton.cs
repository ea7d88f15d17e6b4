/// <summary>
/// Base of the controllers that live once per run: getInstance() makes the instance on its first
/// call and returns it after that, until the controller releases it.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T _instance;

    public static T getInstance()
    {
        if (_instance == null)
        {
            _instance = new T();
        }
        return _instance;
    }

    /// <summary>
    /// Drops the instance, so the next getInstance() makes a new one.
    /// </summary>
    protected static void releaseInstance()
    {
        _instance = null;
    }
}
