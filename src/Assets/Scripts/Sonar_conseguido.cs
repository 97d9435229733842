/*
 * Plays the AudioSource attached to this same object whenever SonarClin is called.
 */
using UnityEngine;

public class Sonar_conseguido : MonoBehaviour {
	public void SonarClin(){
		GetComponent<AudioSource> ().Play ();
	}
}
