/*
 * When a left-click hits this object's own collider, swaps in UnlockedMaterial and activates the
 * comic object. It also deactivates bt_topiedra, bt_exit_general and gameover.
 */
using UnityEngine;
using System.Collections;

public class btn_aparececomic : MonoBehaviour {

	public Material UnlockedMaterial;
	public Material lockedMaterial;
	public string scenetoload;

	public int stage;
	public GameObject comic;
	public GameObject bt_exit_general;
	public GameObject bt_topiedra;
	public GameObject gameover;


	void Start() 
	{
	}

	void OnEnable ()
	{
	}

	void Update() 
	{

		if(Input.GetMouseButtonDown(0)) 
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			// Only this collider is tested, so objects in front of it do not block the click.
			// Every click that hits repeats the same material swap and activations, which has no
			// further effect once they have been applied.
			if(GetComponent<Collider>().Raycast(ray, out hit, 1000.0f))
			{
				Debug.Log("Hit detected on object "+name+" at point "+hit.point);

				GetComponent<Renderer>().material = UnlockedMaterial;
				comic.SetActive(true);

				//Botón de Topiedra
				bt_topiedra.SetActive(false);
				
				//Botón de Atrás
				bt_exit_general.SetActive(false);
				
				gameover.SetActive(false);
			}
		}
	}

	IEnumerator Btn_volver()
	{
		yield return new WaitForSeconds (0.2f);
		GetComponent<Renderer>().material = lockedMaterial;
	}
}
