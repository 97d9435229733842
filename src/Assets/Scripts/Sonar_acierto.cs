/*
 * Plays the AudioSource attached to this same object whenever SonarClin is called.
 */
using UnityEngine;

public class Sonar_acierto : MonoBehaviour {
	public void SonarClin(){
		GetComponent<AudioSource> ().Play ();
	}
}
