/// <summary>
/// An item record holding a name, unit price, quantity, revenue and five attribute strings.
/// </summary>
public struct MATItem
{
    public string name;
    public double unitPrice;
    public int quantity;
    public double revenue;
    public string attribute1, attribute2, attribute3, attribute4, attribute5;
}
