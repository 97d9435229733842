/*
 * When a left-click hits this object's own collider, widens the object by 0.05 on x and z. It sets
 * the Singleton phase to 5 if the current scene is "nave", then loads the scene named in
 * scenetoload.
 */
using UnityEngine;
using System.Collections;

public class bt_toescena : MonoBehaviour {


	public string scenetoload;


	void Start() 
	{
	}
	
	void Update()
	{
		
		if(Input.GetMouseButtonDown(0)) 
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			if(GetComponent<Collider>().Raycast(ray, out hit, 1000.0f))
			{
				Debug.Log("Hit detected on object "+name+" at point "+hit.point);
				transform.localScale = new Vector3(transform.localScale.x+0.05f, transform.localScale.y, transform.localScale.z+0.05f);
				StartCoroutine(Btn_volver());
				// Checked before LoadLevel, while loadedLevelName still names the current scene.
				if(Application.loadedLevelName=="nave")
				{
					Singleton.GetInstance().SetFaseActual(5);
				}
				Application.LoadLevel(scenetoload);
			}
		}
	}
	
	IEnumerator Btn_volver()
	{
		yield return new WaitForSeconds (0.2f);
		transform.localScale = new Vector3(transform.localScale.x-0.05f, transform.localScale.y, transform.localScale.z-0.05f);
	}
}
