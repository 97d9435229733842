using UnityEngine;

public class animation_oneinicio : MonoBehaviour {
	public float velocidad = 10f;

	// Los One corren detrás de Tod mientras IaGame los tiene encendidos
	void Update () {
		transform.Translate (velocidad * Time.deltaTime, 0, 0);
	}
}
