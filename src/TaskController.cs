/// <summary>
/// The daily tasks; the start only creates it.
/// </summary>
public class TaskController : Singleton<TaskController>
{
}
