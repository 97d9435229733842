/*
 * Without the multiIniciado key, slows time to a fifth and shows the finger.
 */
using UnityEngine;

public class tutorial_pulsar : MonoBehaviour {
	public GameObject dedo;

	void Start ()
	{

		if(!PlayerPrefs.HasKey("multiIniciado")){
			Time.timeScale = 0.2f;
			dedo.SetActive(true);
		}
		
	}
	void Update () {
	
	}
}
