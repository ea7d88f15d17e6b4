/// <summary>
/// Callbacks for an in-app purchase: a receipt with its product ID, a failure, or products
/// received.
/// </summary>
public interface IAPDelegate
{
	void didCompleteWithRecepit(string recepit, string productId);
	void didFailedBuyProduct();
	void didReceivedProducts();
}
