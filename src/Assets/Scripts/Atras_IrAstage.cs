/*
 * When Escape is pressed, loads stage1 if the current phase FaseActual is between 1 and 8, and the
 * menu scene for any other phase.
 */
using UnityEngine;

public class Atras_IrAstage : MonoBehaviour {

	public string scenetoload;
	public int stage;
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			stage = Singleton.GetInstance ().FaseActual;
			if (stage >= 1 && stage <= 8) {
				scenetoload = "stage1";
				Application.LoadLevel (scenetoload);
			}else{
				Application.LoadLevel("menu");
			}
		}
	}
}
