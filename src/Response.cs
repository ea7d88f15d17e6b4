/// <summary>
/// Base of the server's HTTP responses; status is ERROR when the request failed.
/// </summary>
public class Response
{
    public const int ERROR = -1;

    public int status;
}
