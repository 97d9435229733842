using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class Cantidad_divi : MonoBehaviour
{
    private float cantidad1;//el valor que se genera
    public float cantidad2;
    public float cantidadinicial, cantidadfinal;
    private int nivelsumas;
    public IaSuma iasuma;
    public Divi_nivel niveldeDivi;
    /// <summary>
    /// Each call draws a new value and overwrites the field. Unity's float Random.Range includes
    /// both ends, and the cast truncates toward zero. With 2 and 6 the result is 2 to 5, and 6 only
    /// on an exact draw of 6.
    /// </summary>
    public float GetCantidad1()
    {
        cantidad1 = Random.Range(cantidadinicial, cantidadfinal);//aleatoria en ese rango
        cantidad1 = (int)cantidad1;//la convertimos en int
        return cantidad1;//el valor que se genera
    }
    public float GetCantidad2()
    {
        cantidad2 = Random.Range(cantidadinicial, cantidadfinal);//aleatoria en ese rango
        cantidad2 = (int)cantidad2;//la convertimos en int
        return cantidad2;//el valor que se genera
    }
    void Start()
    {
        iasuma = GetComponent<IaSuma>();
        niveldeDivi = GetComponent<Divi_nivel>();
        cantidadinicial = niveldeDivi.GetCantidad1();
        cantidadfinal = niveldeDivi.GetCantidad2();
    }
    /// <summary>
    /// Start reads the range only once, so call this after the Divi_nivel values change.
    /// </summary>
    public void ResetearCantidades()
    {
        cantidadinicial = niveldeDivi.GetCantidad1();
        cantidadfinal = niveldeDivi.GetCantidad2();
    }
    void Update()
    {
        

    }
}//fin del script
