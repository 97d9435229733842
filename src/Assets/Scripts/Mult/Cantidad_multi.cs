/*
 * Makes random whole-number operands for the multiplication game. Start reads the upper bounds
 * from Multi_nivel, and each getter draws a new value and stores it.
 */
using UnityEngine;

public class Cantidad_multi : MonoBehaviour {
	
	private float cantidad1;
	public float cantidad2;
	
	public float cantidadinicial;
	public float cantidadfinal;
	
	private int nivelmulti;
	public IaMulti iamulti;
	public Multi_nivel niveldeMulti;
	
	
	public float cantidad1antigua;
	
    
	public float GetCantidad1 ()
	{
        
    		// The float Random.Range includes both ends, so truncating gives 1 up to the bound
    		// minus one, and the bound itself only on an exact hit. For example, a bound of 6
    		// gives 1 to 5.
    		cantidad1 = Random.Range(1, cantidadinicial);
    		cantidad1 = (int)cantidad1;

        
    		return cantidad1;
	}
	public float GetCantidad2 ()
	{
    		cantidad2 = Random.Range(1, cantidadfinal);
    		cantidad2 = (int)cantidad2;


    		return cantidad2;
	}
	
	// Use this for initialization
	void Start () {
		iamulti = GetComponent<IaMulti>();
		niveldeMulti = GetComponent<Multi_nivel>();
		
		cantidadinicial = niveldeMulti.GetCantidad1();
		cantidadfinal = niveldeMulti.GetCantidad2();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
