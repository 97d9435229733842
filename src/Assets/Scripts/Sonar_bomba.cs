/*
 * Plays the AudioSource on this object; ColisionParedHielo.Explotar calls it.
 */
using UnityEngine;

public class Sonar_bomba : MonoBehaviour {
	public void SonarClin(){
		GetComponent<AudioSource> ().Play ();
	}
}
