using UnityEngine;

public class animation_four : MonoBehaviour {
	public Vector3 movimiento = new Vector3 (0, 2, 0);
	private bool moviendo;

	// Four empieza a moverse cuando Tod pisa InicioFour
	public void EmpezarAMover () {
		moviendo = true;
	}

	/// <summary>
	/// Nothing here sets moviendo back to false, so once started the object keeps moving every
	/// frame.
	/// </summary>
	void Update () {
		if (moviendo)
			transform.Translate (movimiento * Time.deltaTime);
	}
}
