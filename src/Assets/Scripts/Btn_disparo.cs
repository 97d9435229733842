using UnityEngine;

public class Btn_disparo : MonoBehaviour {

	public GameObject Iagame;
	public IaGame Script_iaGame;
	public int municion;
	
	// Use this for initialization
	void Start () {
		
		Iagame = GameObject.Find("IaGame");
		Script_iaGame = Iagame.GetComponent<IaGame>();
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// The ammunition count is read from IaGame every frame.
		municion = Script_iaGame.municion;
		
		Debug.Log("municion"+municion);
		
		// Only a count of exactly zero hides the button; any other value shows it.
		if(municion==0)
		{
			GetComponent<Renderer>().enabled = false;
		}else{
			GetComponent<Renderer>().enabled = true;
		}
	}
}
