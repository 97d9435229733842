/*
 * Shows the target number of coins for an exercise, both as a two-digit readout and as up to nine
 * key markers. SetMonedasADibujar turns on the markers for the value and stores it as text. Update
 * splits that text into units and tens every frame, and OcultarMonedas hides the digits and all
 * nine markers. Script_IA_interfaz calls OcultarMonedas before setting each new target, since
 * SetMonedasADibujar never turns markers off.
 */
using UnityEngine;

public class Script_monedasaColocar : MonoBehaviour
{
    public GameObject gameobject_unidades;
    public GameObject gameobject_decenas;

    public unidades Unidades_unidades;
    public decenas Decenas_decenas;
    public string monedas_string = string.Empty;
    
    public GameObject llave1;
    public GameObject llave2;
    public GameObject llave3;
    public GameObject llave4;
    public GameObject llave5;
    public GameObject llave6;
    public GameObject llave7;
    public GameObject llave8;
    public GameObject llave9;
    

    void Start()
    {
        Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
        Decenas_decenas = gameobject_decenas.GetComponent<decenas>();

        gameobject_unidades.GetComponent<Renderer>().enabled = false;
        gameobject_decenas.GetComponent<Renderer>().enabled = false;

    }



    void Update()
    {
        // Only a one-character value is padded: "7" becomes "  7", so tens shows a blank, while
        // "12" is used as it is. The empty starting value becomes "  ", which gives two blanks.
        if (monedas_string.Length < 2)
        {
            monedas_string = monedas_string.Insert(0,"  ");

        }


        Unidades_unidades.SetCantidad(monedas_string.Substring(monedas_string.Length - 1, 1));
        Decenas_decenas.SetCantidad(monedas_string.Substring(monedas_string.Length - 2, 1));

    }

    /// <summary>
    /// Runs before each new target so that markers from the previous one don't remain.
    /// </summary>
    public void OcultarMonedas()
    {
        gameobject_unidades.GetComponent<Renderer>().enabled = false;
        gameobject_decenas.GetComponent<Renderer>().enabled = false;
        
        llave1.SetActive(false);
        llave2.SetActive(false);
        llave3.SetActive(false);
        llave4.SetActive(false);
        llave5.SetActive(false);
        llave6.SetActive(false);
        llave7.SetActive(false);
        llave8.SetActive(false);
        llave9.SetActive(false);
    }
    
    
    public void SetMonedasADibujar(int monedas)
    {
	    // Markers fill in a fixed order: llave3, llave2, llave4, llave1, then llave5 up to llave9,
	    // with one more for each step. For 3 that means llave3, llave2 and llave4. Zero, negative
	    // values and values above 9 turn no markers on, but the digits are still shown.
	    if (monedas == 1)
	    {
		    llave3.SetActive(true);
	    }
	    else if (monedas == 2)
	    {
		    llave3.SetActive(true);
		    llave2.SetActive(true);
	    }
	    else if (monedas == 3)
	    {
		    llave3.SetActive(true);
		    llave2.SetActive(true);
		    llave4.SetActive(true);
	    }
	    else if (monedas == 4)
	    {
		    llave1.SetActive(true);
		    llave3.SetActive(true);
		    llave2.SetActive(true);
		    llave4.SetActive(true);
	    }
	    else if (monedas == 5)
	    {
		    llave1.SetActive(true);
		    llave3.SetActive(true);
		    llave2.SetActive(true);
		    llave4.SetActive(true);
		    llave5.SetActive(true);
	    }
	    else if (monedas == 6)
	    {
		    llave1.SetActive(true);
		    llave3.SetActive(true);
		    llave2.SetActive(true);
		    llave4.SetActive(true);
		    llave5.SetActive(true);
		    llave6.SetActive(true);
	    }
	    else if (monedas == 7)
	    {
		    llave1.SetActive(true);
		    llave3.SetActive(true);
		    llave2.SetActive(true);
		    llave4.SetActive(true);
		    llave5.SetActive(true);
		    llave6.SetActive(true);
		    llave7.SetActive(true);
	    }
	    else if (monedas == 8)
	    {
		    llave1.SetActive(true);
		    llave3.SetActive(true);
		    llave2.SetActive(true);
		    llave4.SetActive(true);
		    llave5.SetActive(true);
		    llave6.SetActive(true);
		    llave7.SetActive(true);
		    llave8.SetActive(true);
	    }
	    else if (monedas == 9)
	    {
		    llave1.SetActive(true);
		    llave3.SetActive(true);
		    llave2.SetActive(true);
		    llave4.SetActive(true);
		    llave5.SetActive(true);
		    llave6.SetActive(true);
		    llave7.SetActive(true);
		    llave8.SetActive(true);
		    llave9.SetActive(true);
	    }

	    // The digits are revealed for every value, including values that have no markers.
	    gameobject_unidades.GetComponent<Renderer>().enabled = true;
        gameobject_decenas.GetComponent<Renderer>().enabled = true;
        
        monedas_string = monedas.ToString();

    }

}
