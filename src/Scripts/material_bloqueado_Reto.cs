using UnityEngine;

public class material_bloqueado_Reto : MonoBehaviour {

	public Material UnlockedMaterialNone;		//the material the tile should use once unlocked.
	public int nivel;							//stage renderer in
	public int nivelesSuperados;				//stages superados.
	public int estrellastotal;
	public string Activado;
	
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

	}

	void Awake(){
		estrellastotal = Singleton.GetInstance().GetEstrellasTotal();
		// nivel 25 needs at least 12 stars and nivel 26 at least 24. Below the threshold, or for
		// any other nivel, the editor material is kept.
		if (nivel == 25) {
			if (estrellastotal > 11) {
				GetComponent<Renderer>().material = UnlockedMaterialNone;		
			}else{
				
			}
		}else if (nivel == 26) {
			if (estrellastotal > 23) {
				GetComponent<Renderer>().material = UnlockedMaterialNone;	
			}else{
				
			}
		}else{
			
		}
		
		

	}
}
