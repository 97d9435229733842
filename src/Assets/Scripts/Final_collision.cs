/*
 * When Tod enters, shows the win screen through IaGame and calls Recolocarcamera on the main
 * camera's controller; Start finds both objects by name.
 */
using UnityEngine;

public class Final_collision : MonoBehaviour {
	public GameObject IaGameObject;
	public IaGame InteligenciaGame;
	CameraControllerScript _cController;
	void OnTriggerEnter(Collider other){
		
		if(other.gameObject.name == "Tod"){

			InteligenciaGame.WinScreen();
			_cController.Recolocarcamera ();

		}
	}
	// Use this for initialization
	void Start () {
		IaGameObject= GameObject.Find("IaGame");
		InteligenciaGame= IaGameObject.GetComponent<IaGame>();
		_cController= GameObject.Find ("Main Camera").GetComponent <CameraControllerScript>();
	}

}
