using UnityEngine;

public class mov_two : MonoBehaviour {
	public bool permiso_mover = true;
	public Vector3 movimiento = new Vector3 (5, 0, 0);

	// Two se mueve hasta que Quitar_agarre_Two le quita el permiso
	void Update () {
		// Translate works in local space by default, so Two moves 5 units per second along its own
		// x axis.
		if (permiso_mover)
			transform.Translate (movimiento * Time.deltaTime);
	}
}
