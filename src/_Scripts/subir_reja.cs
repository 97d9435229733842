/*
 * Animates the cell gate by easing it toward desiredPosition every frame. Start hides it, and one
 * second later Comenzar shows it 8 units higher so it slides down to where it began. Abrirreja
 * raises it 8 units after one second, and Retornar lowers it 8 units 3.8 s after that.
 */
using UnityEngine;
using System.Collections;


public class subir_reja : MonoBehaviour
{
	public Vector3 desiredPosition;
	
	public float damping = 1f;
	
	public float movarriba = 8;
	
	
	void Awake () { 

	}

	void Start () {

		desiredPosition = transform.position;

        StartCoroutine(Comenzar());
        GetComponent<Renderer> ().enabled = false;
    }

	void Update () {
	
		// Closes the same fraction of the remaining gap per frame: with damping 1 at 60 fps that
		// is about 1.7%.
		transform.position = Vector3.Lerp(transform.position, desiredPosition, Time.deltaTime * damping);

	}
    
	
	IEnumerator Retornar()
	{
        yield return new WaitForSeconds (3.8f);
		desiredPosition = new Vector3 (transform.position.x  , transform.position.y - movarriba , transform.position.z);

    }
    
    
	public void Abrirreja()
    {
        StartCoroutine(AbrirReja_conDelay());
    }
    
    public void VolverAAnimar()
    {

    }
	
	IEnumerator Comenzar()
	{
		yield return new WaitForSeconds(1f);

		GetComponent<Renderer>().enabled = true;
		transform.position = new Vector3 (transform.position.x  , transform.position.y + movarriba , transform.position.z);
	}

	IEnumerator Ocultar()
	{
		yield return new WaitForSeconds (0.3f);
		GetComponent<Renderer> ().enabled = false;
    }


	IEnumerator AbrirReja_conDelay()
	{
		yield return new WaitForSeconds(1f);
		// Both this target and the one in Retornar are taken from the position at that moment
		// rather than from a stored start.
		desiredPosition = new Vector3 (transform.position.x  , transform.position.y + movarriba , transform.position.z);
		StartCoroutine (Retornar ());
    }
}
