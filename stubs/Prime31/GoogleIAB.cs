// Stand-in for Prime31's Google In-App Billing plugin: GoogleIAB, the game's calls to Google Play billing. It answers
// unpaid: billing is supported and the inventory holds no purchase, only the sku's placeholder price. The game asks for
// no purchase, so there is no purchase call here. Only a test's own call (PonerCompradoParaPruebas) makes a purchase owned.
using System.Collections.Generic;

namespace Prime31
{
	public static class GoogleIAB
	{
		static string compradoParaPruebas;

		public static void init(string publicKey)
		{
			GoogleIABManager.billingSupported();
		}

		public static void queryInventory(string[] skus)
		{
			List<GooglePurchase> compras = new List<GooglePurchase>();
			List<GoogleSkuInfo> productos = new List<GoogleSkuInfo>();
			foreach (string sku in skus)
			{
				if (sku == compradoParaPruebas) compras.Add(new GooglePurchase());
				productos.Add(new GoogleSkuInfo("0,99 €"));
			}
			GoogleIABManager.queryInventorySucceeded(compras, productos);
		}

		// For tests only: from now on billing reports this sku owned (null: nothing owned again). It is static and
		// outlives a run of the start, so a test that sets it clears it.
		public static void PonerCompradoParaPruebas(string sku)
		{
			compradoParaPruebas = sku;
		}
	}
}
