/*
 * Eases the object a damping share per second toward desiredPosition. VolverAAnimar puts it movder
 * units to the right of its start and lets it slide back.
 */
using UnityEngine;

public class Animation_derecha : MonoBehaviour
{
	public Vector3 desiredPosition;
	public Vector3 posinicial;
	public float movder = 20;
	float damping = 3f;

	void Start () {
		posinicial = transform.position;
		desiredPosition = posinicial;
	}

	void Update () {
		transform.position = Vector3.Lerp(transform.position, desiredPosition, Time.deltaTime * damping);
	}

	public void VolverAAnimar()
	{
		transform.position = new Vector3 (posinicial.x + movder, posinicial.y, posinicial.z);
		desiredPosition = posinicial;
	}
}
