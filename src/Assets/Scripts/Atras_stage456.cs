/*
 * Escape hides both the purchase and rating screens if either is showing. The menu scene loads
 * only when both are already hidden.
 */
using UnityEngine;

public class Atras_stage456 : MonoBehaviour {

	public GameObject pantalla_valorar;
	public GameObject pantalla_comprar;
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {		
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			if(pantalla_comprar.active || pantalla_valorar.active){
				pantalla_comprar.gameObject.SetActive(false);
				pantalla_valorar.gameObject.SetActive(false);
			}else{
				Application.LoadLevel("menu");
			}
		}
	}
}
