using UnityEngine;

public class material_bloqueado : MonoBehaviour {

	public Material UnlockedMaterialNone;		//the material the tile should use once unlocked.
	public int nivel;							//stage renderer in
	public int nivelesSuperados;				//stages superados.
	public string language;
	public string Activado;

	private SpriteRenderer[] sprites;
	private MeshRenderer TextoBloqueado;
	
	
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Only the exact string "activado" hides the text and sprites. Any other value shows them.
	/// GetComponentsInChildren includes this object but skips inactive children.
	/// </summary>
	void Awake(){
		
		Activado = Singleton.GetInstance().GetScreenActivado(nivel);

		
		TextoBloqueado = GetComponent<MeshRenderer>();
		
		language = PlayerPrefs.GetString("lenguaje");
		
		if(Activado == "activado")
		{
			TextoBloqueado.enabled = false;
			sprites = GetComponentsInChildren<SpriteRenderer>();
			foreach (SpriteRenderer Sprite in sprites)
			{
				Sprite.enabled = false; 
			}
			
		}else{
			TextoBloqueado.enabled = true;
			sprites = GetComponentsInChildren<SpriteRenderer>();
			foreach (SpriteRenderer Sprite in sprites)
			{
				Sprite.enabled = true; 
			}
		}
		
	}
}
