/// <summary>
/// Which HTTP data sets have arrived; it is saved on the device on pause and quit.
/// </summary>
public class HttpData_Completeness : Singleton<HttpData_Completeness>
{
    public void Dispose()
    {
        LocalStorage.Save("httpdata.json", this);
    }
}
