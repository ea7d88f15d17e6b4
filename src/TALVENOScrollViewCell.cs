/// <summary>
/// A cell of a TALVENOScrollView; no member of it is called here.
/// </summary>
public class TALVENOScrollViewCell
{
}
