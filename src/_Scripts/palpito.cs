/*
 * Makes the object pulse in x and z while its y scale is held at 1. Two coroutines call each
 * other: growing lasts 0.3 seconds and shrinking 0.5, and each switch sets aumentar and resets
 * tParam2.
 */
using UnityEngine;
using System.Collections;

public class palpito : MonoBehaviour 
{
	
	public GameObject target;
	public float scalex;
	public float scalez;
	public float tParam = 0f;    
	public float tParam2 = 0f;    
	public float scalex_inicial;
	public float scalez_inicial;

	public float scalex_final;
	public float scalez_final;

	public bool aumentar;
	
	float speed2 = 1.5f;
	float speed = 3.2f;
	
	void Start () 
	{
		
		StartCoroutine (grande());
		
		scalex_inicial = this.gameObject.transform.localScale.x;
		scalez_inicial = this.gameObject.transform.localScale.z;

		// The peak is 10% larger: a scale of 2 pulses to 2.2.
		scalex_final = this.gameObject.transform.localScale.x * 1.1f;
		scalez_final = this.gameObject.transform.localScale.z * 1.1f;
		
	}
   
	
	
	void Update () 
	{
		
		// This step is added on top of each branch's own. Growing advances 1.5 + 1.5 = 3 per
		// second, and shrinking advances 1.5 + 3.2 = 4.7 per second.
		tParam2 += Time.deltaTime * speed2;

		
		if (aumentar)
		{
			
			
			tParam2 += Time.deltaTime * speed2;
			
			// In 0.3 seconds t reaches 0.9, so the object grows to about 1.09 times its size, not
			// the full 1.1.
			scalex = Mathf.Lerp(scalex_inicial, scalex_final, tParam2);
			scalez = Mathf.Lerp(scalez_inicial, scalez_final, tParam2);
		
		}
		else
		{
			
			
			tParam2 += Time.deltaTime * speed;
			
			// Shrinking reaches t = 1 after about 0.21 seconds, and Lerp holds the initial scale
			// for the rest of the 0.5.
			scalex = Mathf.Lerp(scalex_final, scalex_inicial, tParam2);
			scalez = Mathf.Lerp(scalez_final, scalez_inicial, tParam2);
		
		}

		transform.localScale = new Vector3(scalex, 1f, scalez); 

		

	}
    
   

	public void RetomarAnima_play()
	{
		// Starts one more chain of the two coroutines and restarts the step from 0.
		StartCoroutine (grande());
		tParam2 = 0f;

	}
    
	IEnumerator grande()
	{
		yield return new WaitForSeconds (0.5f);
		aumentar=true;
		tParam2 = 0f;
		StartCoroutine (pequeno());
    }

	IEnumerator pequeno()
	{
		yield return new WaitForSeconds (0.3f);
		aumentar=false;
		tParam2 = 0f;
		StartCoroutine (grande());
	}

}
