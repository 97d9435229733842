/*
 * Eases the object each frame toward desiredPosition, which starts at its own position.
 * VolverAAnimar and Threesolo move that target movarriba up or down from where the object is now,
 * not from the old target.
 */
using UnityEngine;

public class subir_three : MonoBehaviour {
	public Vector3 desiredPosition;
	public float damping = 1f;
	public float movarriba = 8;

	void Start () {
		desiredPosition = transform.position;
	}

	void Update () {
		transform.position = Vector3.Lerp (transform.position, desiredPosition, Time.deltaTime * damping);
	}

	// Three sube con Tod hundido
	public void VolverAAnimar () {
		desiredPosition = new Vector3 (transform.position.x, transform.position.y + movarriba, transform.position.z);
	}

	// Tod ya ha salido: Three baja solo
	public void Threesolo () {
		desiredPosition = new Vector3 (transform.position.x, transform.position.y - movarriba, transform.position.z);
	}
}
