using UnityEngine;

/// <summary>
/// Shows the star count of the stage currently in front, on the NumeroLapices object.
/// </summary>
public class material_numerosStage : MonoBehaviour {
	public Material cero;									//the material the number should use for estrella0.
	public Material uno;									//the material the number should use for estrella1.
	public Material dos;										//the material the number should use for estrella2.
	public Material tres;									//the material the number should use for estrella3.
	public Material cuatro;									//the material the number should use for estrella4.
	public Material cinco;									//the material the number should use for estrella5.
	public Material seis;									//the material the number should use for estrella6.
	public Material siete;									//the material the number should use for estrella7.
	public Material ocho;									//the material the number should use for estrella8.
	public Material nueve;									//the material the number should use for estrella9.
	public Material diez;									//the material the number should use for estrella10.
	public Material once;									//the material the number should use for estrella11.
	public Material doce;									//the material the number should use for estrella12.
	public Material trece;									//the material the number should use for estrella13.
	public Material catorce;									//the material the number should use for estrella14.
	public Material quince;									//the material the number should use for estrella15.
	public Material dieciseis;									//the material the number should use for estrella16.
	public Material diecisiete;									//the material the number should use for estrella17.
	public Material dieciocho;									//the material the number should use for estrella18 and more.
	
	public int estrellas_stage;							//RewardStage en este.
	public int stage_actual;							//RewardStage en este.
	private GameObject _numeroLapices;
	private MeshRenderer _meshLapices;
	public GameObject leveles;
	public swipe_planetas Script_swipe_menu; 
	
	void Start () {
		
	}
	// Update is called once per frame
	void Update () 
	{
		
		
		
		
	}
	
	void Awake()
	{
		
		// GameObject.Find only returns active objects, so NumeroLapices and levels must be active
		// when Awake runs.
		_numeroLapices= GameObject.Find("NumeroLapices");
		_meshLapices = _numeroLapices.GetComponent<MeshRenderer>();
		leveles = GameObject.Find("levels");
		Script_swipe_menu = leveles.GetComponent<swipe_planetas>();
	}
	
	/// <summary>
	/// Reads the menu position at call time, so it must be called again each time the swipe menu
	/// moves.
	/// </summary>
	public void SetEstrellasNivel()
	{
		// The swipe position doubles as the stage index for the star lookup.
		estrellas_stage = Singleton.GetInstance().GetEstrellasStage(Script_swipe_menu.GetPosicion());
		if(estrellas_stage == 1)
		{
			
			_meshLapices.material = uno;
			
		}
		else if(estrellas_stage == 2) 
		{
			_meshLapices.material = dos;
		}
		else if(estrellas_stage == 3) 
		{
			_meshLapices.material = tres;
		}
		else if(estrellas_stage == 4) 
		{
			_meshLapices.material = cuatro;
		}
		else if(estrellas_stage == 5) 
		{
			_meshLapices.material = cinco;
		}
		else if(estrellas_stage == 6) 
		{
			_meshLapices.material = seis;
		}
		else if(estrellas_stage == 7) 
		{
			_meshLapices.material = siete;
		}
		else if(estrellas_stage == 8) 
		{
			_meshLapices.material = ocho;
		}
		else if(estrellas_stage == 9) 
		{
			_meshLapices.material = nueve;
		}
		else if(estrellas_stage == 10) 
		{
			_meshLapices.material = diez;
		}
		else if(estrellas_stage == 11) 
		{
			_meshLapices.material = once;
		}
		else if(estrellas_stage == 12) 
		{
			_meshLapices.material = doce;
		}
		else if(estrellas_stage == 13) 
		{
			_meshLapices.material = trece;
		}
		else if(estrellas_stage == 14) 
		{
			_meshLapices.material = catorce;
		}
		else if(estrellas_stage == 15) 
		{
			_meshLapices.material = quince;
		}
		else if(estrellas_stage == 16) 
		{
			_meshLapices.material = dieciseis;
		}
		else if(estrellas_stage == 17) 
		{
			_meshLapices.material = diecisiete;
		}
		else if(estrellas_stage > 17) 
		{
			_meshLapices.material = dieciocho;
		}
		else if(estrellas_stage == 0) {
			_meshLapices.material = cero;
		}
	}
}
