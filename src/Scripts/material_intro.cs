/*
 * Hides its own GameObject, either at once through the public method or after a delay through the
 * coroutine.
 */
using UnityEngine;
using System.Collections;

public class material_intro : MonoBehaviour {


	void Start () 
	{
		
	}  
	void Update () 
	{

	}

	void Awake () 
	{ 
		
	}
	public void QuitarSubtitulos()
	{
		gameObject.SetActive(false);
		
	}
	IEnumerator QuitarSubtitulos(float timing)
	{
		yield return new WaitForSeconds (timing);
		gameObject.SetActive(false);
		
	}


}
