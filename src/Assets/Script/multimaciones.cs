/*
 * Connects to Google Play in-app billing through the Prime31 plugin. Its event handlers are
 * attached in OnEnable and removed in OnDisable. When billing is supported, it queries the
 * "premium" item. An owned or newly bought purchase sets PlayerPrefs "FullVersion" to "true" and
 * reloads the scene. Otherwise the first SKU's price is handed to GUICompra and buying is enabled.
 * Every failure clears the shown price.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;

public class GestionaCompra : MonoBehaviour
{
	
	private GUICompra _GUICompra ;
	
	
	/// <summary>
	/// Only billingSupportedEvent sets this, and checkTimeout reads it to clear the price when no
	/// answer came.
	/// </summary>
	private bool _serverResponded = false ;
	
	
	private string _key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
	
	void Start() {
		string idioma=PlayerPrefs.GetString("lenguaje");
	}

#region Monobehaviour lifecycle
		
	void OnEnable()
	{
		Prime31.GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		Prime31.GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		Prime31.GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		Prime31.GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		Prime31.GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		Prime31.GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		// GUICompra is fetched before init so it is ready before any billing event handler uses
		// it.
		_GUICompra = this.GetComponent<GUICompra> ();		
		_serverResponded = false ;
		Prime31.GoogleIAB.init( _key );

	}
	
	
	void OnDisable()
	{
		Prime31.GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		Prime31.GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		Prime31.GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		Prime31.GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		Prime31.GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		Prime31.GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		
	}
	
	
	#endregion
	
	
	void checkTimeout()
	{
		if( !_serverResponded )
		{
			_GUICompra.CambiarPrecio(string.Empty) ;			
		}
	}
	

	#region Event listeners
	
	void billingSupportedEvent()
	{
		_serverResponded = true ;
		
		Prime31.GoogleIAB.queryInventory( new string[] { "premium" } );
	}
	
	
	void billingNotSupportedEvent( string error )
	{
		_GUICompra.CambiarPrecio(string.Empty) ;
	}
	
	
	void queryInventorySucceededEvent( List<Prime31.GooglePurchase> purchases, List<Prime31.GoogleSkuInfo> skus )
	{
		
		
		// The scene reloads only when the stored value is exactly "false". A missing key reads as
		// an empty string, so nothing changes. After the first reload it reads "true", which stops
		// repeat reloads.
		if( purchases.Count > 0 )
		{
			if(PlayerPrefs.GetString("FullVersion")=="false"){
				PlayerPrefs.SetString("FullVersion","true");
				Application.LoadLevel(Application.loadedLevel);
			}
		}
		else if( skus.Count > 0 )
		{
			
			
			// Only the first SKU's price is shown.
			_GUICompra.CambiarPrecio( skus[0].price );
			_GUICompra.PermitirComprar(true);
			
		}

	}
	
	
	void queryInventoryFailedEvent( string error )
	{
		_GUICompra.CambiarPrecio( string.Empty ) ;
	}
	
	
	/// <summary>
	/// Sets "FullVersion" to "true" whatever it held before, then reloads the scene so it starts
	/// again with the new value.
	/// </summary>
	void purchaseSucceededEvent( Prime31.GooglePurchase purchase )
	{
		_GUICompra.CambiarPrecio(  string.Empty ) ;
		PlayerPrefs.SetString("FullVersion","true");
		Application.LoadLevel(Application.loadedLevel);
	}
	
	
	void purchaseFailedEvent( string error, int responseCode )
	{
		_GUICompra.CambiarPrecio( string.Empty ) ;

	}
	
	
	#endregion	

	
	
}
