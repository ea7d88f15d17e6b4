/// <summary>
/// The server's stage data response.
/// </summary>
public class SpecialDungonesResp : Response
{
    public SpecialDungonesData data;
}
