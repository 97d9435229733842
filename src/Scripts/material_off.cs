using UnityEngine;

public class material_off : MonoBehaviour {

	public Material UnlockedMaterial;			//the material the Button should use once activated.
	public int nivel;							//stage actual.
	public int nivelesSuperados;				//stages superados.
	public int nivel_real;
	public string Activado;

	void Start () 
	{
		
	}  
	void Update () 
	{

	}

	void Awake()
	{
		
		// Looks up nivel_real, not nivel. Only "activado" swaps in UnlockedMaterial, and this runs
		// once in Awake.
		Activado = Singleton.GetInstance().GetScreenActivado(nivel_real);
		if(Activado == "activado")
		{
			GetComponent<Renderer>().material = UnlockedMaterial;		
		}
		
	}

}
