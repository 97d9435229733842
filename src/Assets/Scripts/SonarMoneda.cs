/*
 * Plays the AudioSource on this object; the coin pickups call it for their sound.
 */
using UnityEngine;

public class SonarMoneda : MonoBehaviour {

	public void SonarClin(){
		GetComponent<AudioSource> ().Play ();
	}
}
