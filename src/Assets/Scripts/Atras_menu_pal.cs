/*
 * Escape first closes the purchase screen if it is showing; otherwise it loads the menu_pal scene.
 */
using UnityEngine;

public class Atras_menu_pal : MonoBehaviour {

	public GameObject pantalla_comprar;
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			if(pantalla_comprar.active)
			{
				pantalla_comprar.SetActive(false);
			}else{
				Application.LoadLevel("menu_pal");
			}
		}
		
	}
	
}
