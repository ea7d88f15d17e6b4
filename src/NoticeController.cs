/// <summary>
/// The system notices; the start only creates it.
/// </summary>
public class NoticeController : Singleton<NoticeController>
{
}
