/*
 * At start, deactivates this object when the player already has access. In phase 4 that means an
 * old user or a stored full version, and in other phases only a stored full version. A missing
 * FullVersion key is created with the value "false".
 */
using UnityEngine;

public class Comprobacion_pago_antiguos_usuarios : MonoBehaviour
{
	
	
	// Use this for initialization
	void Start ()
	
{
		
	if(Singleton.GetInstance().FaseActual==4)
		{	
			if(PlayerPrefs.GetString("usuarioantiguo")=="true")
				{
					this.gameObject.SetActive(false);
				} 
			else 
				{

					// HasKey tells a missing key apart from a stored "false", so the default is
					// written only the first time.
					if(PlayerPrefs.HasKey("FullVersion"))
					    {
                        	if(PlayerPrefs.GetString("FullVersion")=="true")
								{
		                            this.gameObject.SetActive(false);
		                        }
					    }
					    else 
					    {
					    	PlayerPrefs.SetString("FullVersion","false");
					    }
				}
		} 
	else 
	{
		
	 	if(PlayerPrefs.HasKey("FullVersion"))
			{
                if(PlayerPrefs.GetString("FullVersion")=="true")
					{
	                    this.gameObject.SetActive(false);
	                }
			} 
			else 
			{
			   	PlayerPrefs.SetString("FullVersion","false");
			}

	}
}
}
