/*
 * Plays the AudioSource attached to this same object whenever SonarClin is called.
 */
using UnityEngine;

public class Sonar_fallado : MonoBehaviour {
	public void SonarClin(){
		GetComponent<AudioSource> ().Play ();
	}
}
