using UnityEngine;

public class material_proximamente : MonoBehaviour {

	public Material UnlockedMaterialNone;		//the material the tile should use once unlocked.
	public Material english_material;						//the material the text must be if language is english.
	public Material spanish_material;						//the material the text must be if language is spanish.
	public Material russian_material;						//the material the text must be if language is russian.
	public Material portuguese_material;
	public string language;
	
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Same language mapping as material_language. The match is exact and case-sensitive, and an
	/// unset or unknown value falls back to English.
	/// </summary>
	void Awake(){
		
		language = PlayerPrefs.GetString("lenguaje");
		
		
		if(language == "English")
		{
			GetComponent<Renderer>().material = english_material;
		}else if(language == "Spanish"){
			GetComponent<Renderer>().material = spanish_material;
		}else if(language == "Russian"){
			GetComponent<Renderer>().material = russian_material;
		}else if(language == "Portuguese")
		{
			GetComponent<Renderer>().material = portuguese_material;
		}else
		{
			GetComponent<Renderer>().material = english_material;
		}
		
		
	}
}
