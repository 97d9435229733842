/*
 * Shows the two addends of the current sum with a plus sign between them. The first addend goes to
 * the component on gameobject_unidades and the second to the one on gameobject_decenas, each as a
 * whole string. Start and OcultarMonedas hide the displays, SetMonedasADibujar shows them, and
 * Update pushes the stored strings every frame.
 */
using UnityEngine;

public class Script_monedasaColocar_sumacuenta : MonoBehaviour
{
    public GameObject gameobject_unidades;
    public GameObject gameobject_decenas;

    public GameObject simbolo_mas;

    public unidades Unidades_unidades;
    public decenas Decenas_decenas;

    public string monedas_string = string.Empty;

    public string cantidad1 = string.Empty;
    public string cantidad2 = string.Empty;

    // Start is called before the first frame update
    void Start()
    {
        Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
        Decenas_decenas = gameobject_decenas.GetComponent<decenas>();


        gameobject_unidades.GetComponent<Renderer>().enabled = false;
        gameobject_decenas.GetComponent<Renderer>().enabled = false;

        simbolo_mas.GetComponent<Renderer>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        Unidades_unidades.SetCantidad(cantidad1);

        Decenas_decenas.SetCantidad(cantidad2);
    }

    public void OcultarMonedas()
    {
        gameobject_unidades.GetComponent<Renderer>().enabled = false;
        gameobject_decenas.GetComponent<Renderer>().enabled = false;

        simbolo_mas.GetComponent<Renderer>().enabled = false;
    }

    /// <summary>
    /// The addends 3 and 4 are stored as "3" and "4", and the next Update passes them to the two
    /// displays.
    /// </summary>
    public void SetMonedasADibujar(int cantidadilla1, int cantidadilla2)
    {
        gameobject_unidades.GetComponent<Renderer>().enabled = true;
        gameobject_decenas.GetComponent<Renderer>().enabled = true;

        simbolo_mas.GetComponent<Renderer>().enabled = true;

        cantidad1 = cantidadilla1.ToString();
        cantidad2 = cantidadilla2.ToString();

    }

}
