using UnityEngine;

public class ControlParentalValora : MonoBehaviour {
	
	public GameObject pantalla_Valorar;
	public GameObject control_parental;
	
	
	// Use this for initialization
	void Start () {
		pantalla_Valorar.SetActive(true);
		this.gameObject.SetActive(false);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Each enable opens pantalla_Valorar and immediately disables this object again.
	/// </summary>
	void OnEnable()
	{
		pantalla_Valorar.SetActive(true);
		this.gameObject.SetActive(false);
	}
}
