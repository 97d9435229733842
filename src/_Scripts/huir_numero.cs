/*
 * Moves the captured character by easing it toward desiredPosition every frame. Start drops it
 * from 6 units above its spot. Hacerlibre waits 1.8 s and then sends it 5 units along x with
 * slower easing. Retornar, 2.8 s later, snaps it 6 units above its start and lets it fall back
 * into place.
 */
using UnityEngine;
using System.Collections;

public class huir_numero : MonoBehaviour
{
	public Vector3 desiredPosition;

	public Vector3 posinicial;
	float damping = 3f;
		
	public float movder = 5;
	float alturacaida = 6;
	
	
	
	void Awake () { 

	}

	void Start () {

		desiredPosition = transform.position;
		posinicial = new Vector3 (transform.position.x , transform.position.y , transform.position.z);
		transform.position = new Vector3 (transform.position.x , transform.position.y + alturacaida , transform.position.z);
		
	}

	void Update () {
	
		// Each frame covers deltaTime × damping of the remaining gap. At 60 fps with damping 3
		// that is about 5%, so the motion slows as it nears the target.
		transform.position = Vector3.Lerp(transform.position, desiredPosition, Time.deltaTime * damping);

	}
	

	
	IEnumerator Retornar()
	{
		yield return new WaitForSeconds (2.8f);
		damping = 3f;
		transform.position = new Vector3 (posinicial.x  , posinicial.y + alturacaida , posinicial.z);
		desiredPosition = new Vector3 (posinicial.x  , posinicial.y , posinicial.z);
    }
    
    
	public void Hacerlibre()
	{
		StartCoroutine (Liberar ());
    }
    
    public void VolverAAnimar()
    {
    }
	
	IEnumerator Liberar()
	{
		yield return new WaitForSeconds (1.8f);
		
		damping = 1f;
		
		// The target is measured from wherever the character is at that moment, not from
		// posinicial.
		desiredPosition = new Vector3 (transform.position.x + movder , transform.position.y , transform.position.z);
		
		StartCoroutine (Retornar ());
		
    }

	IEnumerator Ocultar()
	{
		yield return new WaitForSeconds (0.3f);
		GetComponent<Renderer> ().enabled = false;
    }
}
