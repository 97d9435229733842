/*
 * Clears permisomover_niveles on the move_screenlevel of the object named "levels", found in
 * Start, whenever any collider enters this trigger.
 */
using UnityEngine;

public class rebote_niveles : MonoBehaviour {
public GameObject niveles;
public move_screenlevel mover_screenlevel;


	void OnTriggerEnter(Collider other) {
        Debug.Log("Ehyyy");
        mover_screenlevel.permisomover_niveles= false;
	}
	void Start () {
          niveles= GameObject.Find("levels");
          mover_screenlevel= niveles.GetComponent<move_screenlevel>();
	}
	

	void Update () {
	
	}
}
