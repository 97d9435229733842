/*
 * Hides this object's renderer based on the current phase and on flags stored in PlayerPrefs. The
 * check runs once at Start and then every DelayTime seconds in a loop that never exits. Only
 * phases 4 and 5 are checked; in any other phase the renderer is left as it is. Nothing here turns
 * the renderer back on.
 */
using UnityEngine;
using System.Collections;
using Soomla;
using Soomla.Store;

public class Comprobacion_valoracion : MonoBehaviour {
	
	
	// Use this for initialization
	private float DelayTime = 5.0f;
	
	
	void Start () {
		

		// Phase 4: hidden for old users, for full-version owners and for anyone who has rated.
		if(Singleton.GetInstance().FaseActual == 4) {
			
			if(PlayerPrefs.GetString("usuarioantiguo") == "true" || PlayerPrefs.GetString("FullVersion") == "true")
			{
				this.GetComponent<Renderer>().enabled = false;
				
			}else{
				
				if (PlayerPrefs.GetString("Valorado")=="true" || PlayerPrefs.GetString("FullVersion") == "true")
				{
					this.GetComponent<Renderer>().enabled = false;
				} 
			}
			
		}
		else if (Singleton.GetInstance().FaseActual == 5) 
		{
			// Phase 5: an old user needs a rating or the full version to hide it, while a new user
			// needs the full version.
			if(PlayerPrefs.GetString("usuarioantiguo") == "true")
			{
				
				if (PlayerPrefs.GetString("Valorado")=="true" || PlayerPrefs.GetString("FullVersion") == "true")
				{
					this.GetComponent<Renderer>().enabled = false;
				} 
			}else {
				if(PlayerPrefs.GetString("FullVersion") == "true") {
					this.GetComponent<Renderer>().enabled = false;
				}
			}
			
		} 
		
		StartCoroutine(ComprobarX(DelayTime));
		
	}
	
	IEnumerator ComprobarX(float DelayTime)
    {
       // Polling lets a rating made after Start hide the renderer without reloading the scene;
       // only the "Valorado" flag is rechecked.
       while (true)
       {
           yield return new WaitForSeconds(DelayTime);
           
			
			if (Singleton.GetInstance().FaseActual == 4)
			{
				
				if(PlayerPrefs.GetString("usuarioantiguo") == "true")
				{
					
				}
				else 
				{
					
					if (PlayerPrefs.GetString("Valorado")=="true")
					{
						this.GetComponent<Renderer>().enabled = false;
					}
					
				}
				
			}
			else if (Singleton.GetInstance().FaseActual == 5) 
			{
				
				if(PlayerPrefs.GetString("usuarioantiguo") == "true")
				{
					
					if (PlayerPrefs.GetString("Valorado") == "true")
					{
						this.GetComponent<Renderer>().enabled = false;
					}
				}
				
			}
		}
		
	}
	
	
	
}
