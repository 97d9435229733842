/*
 * On start, sets the Singleton's OnZonaMates flag, which GUI_selectScreen clears.
 */
using UnityEngine;

public class OnZonamates : MonoBehaviour {

	
	void Start () {
		
		Singleton.GetInstance().OnZonaMates = true;
		
	}	
}
