/*
 * In Awake, picks this tile's material from the Singleton's current phase and level.
 */
using UnityEngine;

public class fase_material_bloq : MonoBehaviour {

	public Material uno;
	public Material dos;
	public Material tres;
	public Material cuatro;
	public Material cinco;
	public Material seis;
	public Material siete;
	public Material vacio;
	public int fase;
	public string language;									
	public int nivel;										//stage actual.


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		
		
	}
	
	void Awake()
	{
		fase = Singleton.GetInstance().FaseActual;
		
		language = PlayerPrefs.GetString("lenguaje");
		nivel = Singleton.GetInstance().NivelActual;
		
		// A level above 7 shows the empty material, as does level 0; for example, the 90 set by
		// the maths buttons takes this branch.
		if(nivel > 7)
		{
			GetComponent<Renderer>().material = vacio;
		}
		else if(nivel == 0)
		{
			GetComponent<Renderer>().material = vacio;
		}
		else  if(fase == 1)
		{
			GetComponent<Renderer>().material = uno;
		}else if(fase == 2)
		{
			GetComponent<Renderer>().material = dos;
			
		}
		else  if(fase == 3)
		{
			GetComponent<Renderer>().material = tres;
			
		}	
		else  if(fase == 4)
		{
			GetComponent<Renderer>().material = cuatro;
		}else if(fase == 5)
		{
			GetComponent<Renderer>().material = cinco;
			
		}
		else  if(fase == 6)
		{
			GetComponent<Renderer>().material = seis;
			
		}		
		else  if(fase == 7)
		{
			GetComponent<Renderer>().material = siete;
			
		}
		
	}
}
