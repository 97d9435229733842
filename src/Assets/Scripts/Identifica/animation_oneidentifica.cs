/*
 * Moves the object along its own x axis at velocidad units per second.
 */
using UnityEngine;

public class animation_oneidentifica : MonoBehaviour {

	public float velocidad = 4f;

	void Update () {
		transform.Translate (velocidad * Time.deltaTime, 0, 0);
	}
}
