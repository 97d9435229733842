using UnityEngine;

public class material_language_cambiarjugador : MonoBehaviour {
	public Material player1;								//the material the text must be if language is english.
	public Material jugador1;								//the material the text must be if language is spanish.
	public Material jugador1_rus;								//the material the text must be if language is russian.
	public Material jugador1_bra;								//the material the text must be if language is portuguese.
	public string language;
	void Start () 
	{
		
		
	}  
	/// <summary>
	/// Reapplies the mapping every frame, so a change to "lenguaje" shows without reloading. Keep
	/// this mapping identical to the one in Awake.
	/// </summary>
	void Update () 
	{
		language = PlayerPrefs.GetString("lenguaje");
		
		
		if(language == "English")
		{
			GetComponent<Renderer>().material = player1;
		}else if(language == "Spanish"){
			GetComponent<Renderer>().material = jugador1;
		}else if(language == "Russian"){
			GetComponent<Renderer>().material = jugador1_rus;
		}else if(language == "Portuguese")
		{
			GetComponent<Renderer>().material = jugador1_bra;
		}else
		{
			GetComponent<Renderer>().material = player1;
		}
		
		
	}
	/// <summary>
	/// Sets the material before the first frame, so the wrong language never shows before Update
	/// runs.
	/// </summary>
	void Awake () 
	{
		
		language = PlayerPrefs.GetString("lenguaje");
		
		
		if(language == "English")
		{
			GetComponent<Renderer>().material = player1;
		}else if(language == "Spanish"){
			GetComponent<Renderer>().material = jugador1;
		}else if(language == "Russian"){
			GetComponent<Renderer>().material = jugador1_rus;
		}else if(language == "Portuguese")
		{
			GetComponent<Renderer>().material = jugador1_bra;
		}else
		{
			GetComponent<Renderer>().material = player1;
		}	
		
		
	}
	

}
