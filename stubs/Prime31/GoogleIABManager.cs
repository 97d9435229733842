// Stand-in for Prime31's Google In-App Billing plugin: GoogleIABManager, the events by which billing answers. They are
// raised at once, inside the call of GoogleIAB that asks; nothing raises the purchase events (the game asks for no purchase).
using System;
using System.Collections.Generic;

#pragma warning disable 0067

namespace Prime31
{
	public static class GoogleIABManager
	{
		public static event Action billingSupportedEvent;
		public static event Action<string> billingNotSupportedEvent;
		public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
		public static event Action<string> queryInventoryFailedEvent;
		public static event Action<GooglePurchase> purchaseSucceededEvent;
		public static event Action<string, int> purchaseFailedEvent;

		internal static void billingSupported()
		{
			billingSupportedEvent?.Invoke();
		}

		internal static void queryInventorySucceeded(List<GooglePurchase> compras, List<GoogleSkuInfo> productos)
		{
			queryInventorySucceededEvent?.Invoke(compras, productos);
		}
	}
}
