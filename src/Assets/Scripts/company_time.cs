using UnityEngine;


/// <summary>
/// Shows this scene for one second, then loads "menu_pal".
/// </summary>
public class company_time : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		Invoke ("CargarMenu",1f);
	
	}
	
	void CargarMenu(){
		Application.LoadLevel ("menu_pal");
	}
}
