/*
 * Sets the global volume from the "audio" preference, so a value of 0 mutes everything and a
 * missing key becomes 1.
 */
using UnityEngine;

public class AudioController : MonoBehaviour {
	void Start () {
		if(!PlayerPrefs.HasKey("audio")) { PlayerPrefs.SetInt("audio", 1); }
		AudioListener.volume = PlayerPrefs.GetInt("audio");
	}
}
