/*
 * Escape toggles pause on the puzzle_pause script of the object named hud. One press sets Pause
 * and the following press calls PauseOff.
 */
using UnityEngine;

public class Atras_gameplay_puzzle : MonoBehaviour {
	
	public GameObject hud_gameobject;
	public puzzle_pause hud_script;
	
	void Start () {				
		hud_gameobject = GameObject.Find("hud");
		hud_script = hud_gameobject.GetComponent<puzzle_pause>();
	}
	
	// Update is called once per frame
	void Update () {		
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			if(!hud_script.Pause){
				hud_script.Pause = true;
			}else{
				hud_script.PauseOff();
			}
		}
	}
}
