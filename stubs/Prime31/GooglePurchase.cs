// Stand-in for Prime31's Google In-App Billing plugin: GooglePurchase, a purchase that billing reports owned. The game
// only counts them.
namespace Prime31
{
	public class GooglePurchase
	{
	}
}
