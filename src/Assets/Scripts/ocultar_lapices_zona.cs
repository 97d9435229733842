using UnityEngine;

public class ocultar_lapices_zona : MonoBehaviour {

public int nivel;

	// Use this for initialization
	void Start () {

		nivel=Singleton.GetInstance().NivelActual;
		// Checked once in Start. The object is deactivated for level 0 or any level above 6.
		if (nivel > 6 || nivel==0) {
			gameObject.SetActive (false);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
