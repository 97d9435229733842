using UnityEngine;

public class Revision_antiguos_usuarios : MonoBehaviour {
	


	/// <summary>
	/// Every branch below writes "usuarioantiguo", so the Valorado reset and this check run only
	/// once per install.
	/// </summary>
	void Start () {
		
		
		/////Revisamos que el Flag de valoracion este a false en su caso.. Puede venir de una version anterior con el flag a true, y que al aparecer el icono de cuota de mercado, estaria bloqueado
		
		if(PlayerPrefs.HasKey("usuarioantiguo")==true){
			//Nada que hacer
		}
		
		else{
			
			PlayerPrefs.SetString("Valorado","false");
			
			
			//Comprobamos si han completado el nivel 2-7.. En ese caso los consideramos usuarios antiguos
			
			if (PlayerPrefs.HasKey("one_estrellas2_7")==true){
				if(PlayerPrefs.GetInt ("one_estrellas2_7")>0){
					PlayerPrefs.SetString("usuarioantiguo","true");
					
				}
				
				else if (PlayerPrefs.GetInt ("two_estrellas2_7")>0){
					PlayerPrefs.SetString("usuarioantiguo","true");
					
				}
				
				else{
					
					PlayerPrefs.SetString("usuarioantiguo","false");
				}
				
				
			}
			
			else if (PlayerPrefs.HasKey("two_estrellas2_7")==true){
				if(PlayerPrefs.GetInt ("one_estrellas2_7")>0){
					PlayerPrefs.SetString("usuarioantiguo","true");
					
				}
				
				else if (PlayerPrefs.GetInt ("two_estrellas2_7")>0){
					PlayerPrefs.SetString("usuarioantiguo","true");
					
				}
				
				else{
					
					PlayerPrefs.SetString("usuarioantiguo","false");
				}
				
				
			}
			
			else{
				PlayerPrefs.SetString("usuarioantiguo","false");
				
			}	
			
			
		}
		
		
	}	

}
