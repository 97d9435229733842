using UnityEngine;

public class ControlParentalCompra : MonoBehaviour{
	
	public GameObject pantalla_Comprar;
	public GameObject control_parental;
	
	// Use this for initialization
	void Start () {
		pantalla_Comprar.SetActive(true);
		this.gameObject.SetActive(false);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Works as a pass-through: each enable opens pantalla_Comprar and switches this object
	/// straight off.
	/// </summary>
	void OnEnable()
	{
		pantalla_Comprar.SetActive(true);
		this.gameObject.SetActive(false);
	}
}
