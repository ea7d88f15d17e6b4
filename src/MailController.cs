/// <summary>
/// The player's mail box; it is saved on the device on pause and quit.
/// </summary>
public class MailController : Singleton<MailController>
{
    public void saveToFile()
    {
        LocalStorage.Save("mail.json", this);
    }
}
