/*
 * Draws whole-number operand pairs within the level's range. GetCantidad1 picks the first value,
 * and GetCantidad2 draws its second value up to one less than that first, so the two must be
 * called in that order.
 */
using UnityEngine;

public class Cantidad_identifica : MonoBehaviour {

   
    private float cantidad1;
    public float cantidad2;
    public float cantidadinicial;
    public float cantidadfinal;
    private int nivelidentifica;
    
    public IaIdentifica iaidentifica;
    public Identifica_nivel niveldeIdentifica;
    public float cantidad1antigua;
    
    public float GetCantidad1()
    {
        cantidad1 = Random.Range(cantidadinicial, cantidadfinal);
        cantidad1 = (int)cantidad1;
        return cantidad1;
    }

    public float GetCantidad2()
    {
        // Uses the value stored by the last GetCantidad1. For example, with a range of 1 to 10 and
        // a first value of 7, the second is drawn from 1 to 6 and truncated by the int cast.
        cantidad2 = Random.Range(cantidadinicial, cantidad1 - 1);
        cantidad2 = (int)cantidad2;
        return cantidad2;
    }

	// Use this for initialization
	void Start () {
        iaidentifica = GetComponent<IaIdentifica>();
        niveldeIdentifica = GetComponent<Identifica_nivel>();
        cantidadinicial = niveldeIdentifica.GetCantidad1();
        cantidadfinal = niveldeIdentifica.GetCantidad2();
        
        
	}
	
	// Update is called once per frame
	void Update () {
        


	}
}
