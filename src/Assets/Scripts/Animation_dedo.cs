/*
 * Once moverdedo is set, it shows the renderer and swings the object sideways about its start
 * position, distancia either way.
 */
using UnityEngine;

public class Animation_dedo : MonoBehaviour {

	public bool moverdedo;
	public Vector3 posinicial;
	public float distancia = 2f;
	public float velocidad = 3f;

	void Start () {
		posinicial = transform.position;
	}

	void Update () {
		if (moverdedo)
		{
			GetComponent<Renderer>().enabled = true;
			transform.position = posinicial + Vector3.right * Mathf.Sin(Time.time * velocidad) * distancia;
		}
	}
}
