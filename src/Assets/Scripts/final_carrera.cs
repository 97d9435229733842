/*
 * A finish trigger. When the object named Tod enters, it marks the IaIdentifica on IaGame as
 * finished and calls Acierto. When One enters, it marks it finished and calls Error.
 */
using UnityEngine;

public class final_carrera : MonoBehaviour {

	public GameObject IaGame;
	public IaIdentifica iaidentifica;
	// Use this for initialization
	void Start () {
		IaGame=GameObject.Find("IaGame");
		iaidentifica=IaGame.GetComponent<IaIdentifica>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){

		if (other.gameObject.name=="Tod"){
			iaidentifica.terminado=true;
			iaidentifica.Acierto();

		}	
		if (other.gameObject.name=="One"){
			
			iaidentifica.terminado=true;
			iaidentifica.Error();
			
		}
	}
}
