/*
 * Supplies the random addends for each round, within a range that Start reads from
 * Sumacuenta_nivel on the same object. The integer overload of Random.Range excludes its upper
 * bound, so with cantidadinicial 1 and cantidadfinal 5 each addend is between 1 and 4.
 */
using UnityEngine;

public class Sumacantidad_cuenta : MonoBehaviour
{
    int cantidad1;
    int cantidad2;
    public int cantidad01;
    public int cantidad02;
    public int cantidad03;
    public int cantidad04;
    public int cantidad05;

    public int resultadomonedas;

    public int cantidadinicial;
    public int cantidadfinal;

    int nivelcuenta;

    public Sumacuenta_nivel niveldeCuentaSuma;

    public int cantidad1antigua;

    public int GetCantidad1()
    {
        // Each call draws on its own, so the two addends of a round can be equal.
        cantidad1 = Random.Range(cantidadinicial, cantidadfinal);
        cantidad1 = cantidad1;
        return cantidad1;

    }

    public int GetCantidad2()
    {
        cantidad2 = Random.Range(cantidadinicial, cantidadfinal);
        cantidad2 = cantidad2;      
        return cantidad2;
    }

    void Awake()
    {
    }

    // Start is called before the first frame update
    void Start()
    {
        niveldeCuentaSuma = GetComponent<Sumacuenta_nivel>();

        // Until Start runs, both bounds are 0, and Random.Range(0, 0) returns 0.
        cantidadinicial = niveldeCuentaSuma.GetCantidad1();
        cantidadfinal = niveldeCuentaSuma.GetCantidad2();

    }
    // Update is called once per frame
    void Update()
    {
    }
}
