/*
 * Turns a tap on this object into a jump to one of the maths game scenes, chosen by the
 * GameObject's own name. A hit bumps the object's scale and flags the maths zone on the Singleton.
 * It then either opens the purchase screen or shows the preloader and starts iraEscena, which
 * loads escenatoload after a delay. Btn_volver undoes the scale bump 0.2 seconds later.
 */
using UnityEngine;
using System.Collections;


public class Tap_screen_mates : MonoBehaviour {
	public GameObject precarga;
	public string escenatoload;
	public GameObject pantalla_comprar;
	public GameObject GuiStage;
	public GUI_selectGame script_Pause;
	public GameObject pantalla_comprar_true;

	// Use this for initialization
	void Start () 
	{
		// Needs an active object named "IaGame" carrying GUI_selectGame; if Find returns null, the
		// GetComponent call throws.
		GuiStage = GameObject.Find("IaGame");
		script_Pause = GuiStage.GetComponent<GUI_selectGame>();
	}  
	// Update is called once per frame
	void Update () 
	{
		
		
		// While either purchase screen is showing, clicks do nothing, so this button stays blocked
		// until something else hides those screens.
		if (pantalla_comprar.active || pantalla_comprar_true.active) 
		{
			
		}
		else
		{
			if(Input.GetMouseButtonDown(0))
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit = new RaycastHit();
				
				// The ray is tested only against this object's own collider, up to 1000 units, so
				// other colliders in front neither block nor take the click.
				if (GetComponent<Collider>().Raycast(ray, out hit, 1000))
				{
					
					Debug.Log("Hit detected on object " + name + " at point " + hit.point);
					// Widens x and z by 0.05, and Btn_volver later subtracts the same amount: for
					// example, 1.0 becomes 1.05 and then returns to 1.0.
					transform.localScale = new Vector3(transform.localScale.x+0.05f,transform.localScale.y,transform.localScale.z+0.05f);
					
					Singleton.GetInstance().OnZonaMates = true;
					if(gameObject.name == "sumas")
					{
						// Only "sumas" and "cuenta" check that the saved FullVersion string is
						// exactly "true"; any other value opens the purchase screen instead.
						if (PlayerPrefs.GetString("FullVersion") == "true") 
						{
							
							Singleton.GetInstance().SetNivelActual(90);
							precarga.SetActive(true);
							escenatoload = "calcula_sumas";
							StartCoroutine(iraEscena());
							
						}else{
							pantalla_comprar.SetActive(true);
						}
					}else if(gameObject.name == "series")
					{
						Singleton.GetInstance().SetNivelActual(90);
						precarga.SetActive(true);
						escenatoload = "calcula_series";
						StartCoroutine(iraEscena());
						
					}else if(gameObject.name == "identifica")
					{
						Singleton.GetInstance().SetNivelActual(90);
						precarga.SetActive(true);
						escenatoload = "calcula_identifica";
						StartCoroutine(iraEscena());
						
					}else if(gameObject.name == "cuenta")
					{
						if (PlayerPrefs.GetString("FullVersion") == "true") 
						{
							
							Singleton.GetInstance().SetNivelActual(90);
							precarga.SetActive(true);
							escenatoload = "calcula_contar";
							StartCoroutine(iraEscena());
							
						}else{
							pantalla_comprar.SetActive(true);
						}
					}else if(gameObject.name == "sumacuenta")
					{
						Singleton.GetInstance().SetNivelActual(90);
						precarga.SetActive(true);
						escenatoload = "calcula_contarsumar";
						StartCoroutine(iraEscena());
						
					}else if(gameObject.name == "restas")
					{
						Singleton.GetInstance().SetNivelActual(90);
						precarga.SetActive(true);
						escenatoload = "calcula_restas";
						StartCoroutine(iraEscena());
						
					}else if(gameObject.name == "dividir")
					{
						Singleton.GetInstance().SetNivelActual(90);
						precarga.SetActive(true);
						escenatoload = "calcula_divi";
						StartCoroutine(iraEscena());
						
					}else if(gameObject.name == "multiplicar")
					{
						Singleton.GetInstance().SetNivelActual(90);
						precarga.SetActive(true);
						escenatoload = "calcula_multi";
						StartCoroutine(iraEscena());
					}
					// Started on every hit, including the purchase and unmatched-name paths, so
					// the scale bump is always reversed.
					StartCoroutine(Btn_volver());
					
				}
			}
		}
		
		
		
	}
	IEnumerator Btn_volver()
	{
		yield return new WaitForSeconds(0.2f);
		transform.localScale = new Vector3(transform.localScale.x-0.05f,transform.localScale.y,transform.localScale.z-0.05f);
		
	}
	IEnumerator iraEscena()
	{
		yield return new WaitForSeconds(1.4f);
		Application.LoadLevel(escenatoload);
		
	}
}
