/// <summary>
/// The main tasks; the start only creates it.
/// </summary>
public class MainTaskController : Singleton<MainTaskController>
{
}
