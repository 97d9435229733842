// Stand-in for Prime31's Google In-App Billing plugin: GoogleSkuInfo, a product on sale; only its price, a placeholder.
namespace Prime31
{
	public class GoogleSkuInfo
	{
		public string price { get; private set; }

		internal GoogleSkuInfo(string precio)
		{
			price = precio;
		}
	}
}
