using UnityEngine;

public class Timescale : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Time.timeScale is global and survives scene loads, so this restores normal speed.
		Time.timeScale = 1;
	}
}
