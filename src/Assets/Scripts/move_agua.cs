/*
 * Moves the object back and forth on x. Two coroutines alternate every 1.5 s, setting a target of
 * x = 55 and then the current x minus 5, and Update eases toward the target.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class move_agua : MonoBehaviour {
	
	public GameObject target;

	public float scalex;
	public float scalez;
	public float tParam;
	public float tParam2;


	public bool aumentar;
	
	private float speed2=1.5f;
	private float speed=3.2f;
	public float damping=1f;

	public Vector3 desiredPosition;

	
	// Use this for initialization
	void Start () {
		desiredPosition=new Vector3(transform.position.x,transform.position.y,transform.position.z);
		StartCoroutine (grande());
	}
	
	
	
	// Update is called once per frame
	void Update () {

		// With damping 1, each frame closes about 1/60 of the remaining gap at 60 fps.
		transform.position = Vector3.Lerp (transform.position, desiredPosition, Time.deltaTime * damping);
	
	}


	/// <summary>
	/// Starts another grande/pequeno chain. The chains never stop themselves, so any chains already
	/// running keep going alongside it.
	/// </summary>
	public void RetomarAnima_play(){
		StartCoroutine (grande());
		tParam2=0f;
	}
	IEnumerator grande(){


			yield return new WaitForSeconds(1.5f);
			Debug.Log("estoy en grande");
		
		desiredPosition=new Vector3(55f,transform.position.y,transform.position.z);
		StartCoroutine (pequeno());
			
	
		
	}
	
	IEnumerator pequeno(){

			yield return new WaitForSeconds(1.5f);

		desiredPosition=new Vector3(transform.position.x-5f,transform.position.y,transform.position.z);
		StartCoroutine (grande());


		
	}



}
