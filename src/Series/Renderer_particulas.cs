using UnityEngine;
using System.Collections;

public class Renderer_particulas : MonoBehaviour {

	public float DelayTime;
	public Transform target; //create the variable target
	public Camera camera;
	public float Screensize_horizontal;


	void Start()
	{
		Screensize_horizontal = Screen.width;

		StartCoroutine(Renderizar());
		//look for the main camera in the scene
		camera = Camera.main; //and put it into the var camera
		//gets the transform component of the object this script is attached to
		//and puts it into the var target
		target = transform; //transform is always the Object transform component
	}

	IEnumerator Renderizar()
	{
		while(true){
		yield return new WaitForSeconds(DelayTime);		
		
		
		Vector3 screenPos= camera.WorldToScreenPoint(target.position);
		// Only the right side is checked. Play is called again on every check for as long as the
		// object is past 1.3 screen widths.
		if (screenPos.x > Screensize_horizontal*1.3f){
			GetComponent<ParticleSystem>().Play();
		}

		}
	}
	
}
