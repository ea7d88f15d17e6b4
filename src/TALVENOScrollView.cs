/// <summary>
/// A scrolling list of cells fed by a TALVENOScrollDelegate; no member of it is called here.
/// </summary>
public class TALVENOScrollView
{
}
