/// <summary>What the channel SDK needs for a payment.</summary>
public class SDKPayParams
{
	public string productId;
	public string productName;
	public int price;
	public int buyNum;
	public string extension;
}
