/*
 * Shows the chest's coin count as two digits by splitting monedas_string every frame into its last
 * character for the units and its second-to-last character for the tens. Both digits stay hidden
 * until SetMonedasADibujar or PonerACero turns their renderers on.
 */
using UnityEngine;

public class Script_monedas_cofre_sumacuenta : MonoBehaviour
{
    public GameObject gameobject_unidades;
    public GameObject gameobject_decenas;

    public unidades Unidades_unidades;
    public decenas_cofre Decenas_decenas;
 
    public string monedas_string = string.Empty;


    // Start is called before the first frame update
    void Start()
    {
        Unidades_unidades = gameobject_unidades.GetComponent<unidades>();
        Decenas_decenas = gameobject_decenas.GetComponent<decenas_cofre>();

        gameobject_unidades.GetComponent<Renderer>().enabled = false;
        gameobject_decenas.GetComponent<Renderer>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Padding with two spaces keeps both Substring indices valid. "7" becomes "  7", giving a
        // units digit of "7" and a blank tens digit; "12" becomes "  12", giving "2" and "1". A
        // string that is already three characters or longer is left unpadded.
        if (monedas_string.Length < 3)
        {
            monedas_string = monedas_string.Insert(0, "  ");
        }

        Unidades_unidades.SetCantidad(monedas_string.Substring(monedas_string.Length - 1, 1));

        Decenas_decenas.SetCantidad(monedas_string.Substring(monedas_string.Length - 2, 1));

    }

    public void SetMonedasADibujar(int monedas)
    {

        gameobject_unidades.GetComponent<Renderer>().enabled = true;
        gameobject_decenas.GetComponent<Renderer>().enabled = true;
        // The new string replaces the padded one and is padded again on the next Update.
        monedas_string = monedas.ToString();
    }

    public void PonerACero()
    {
        gameobject_unidades.GetComponent<Renderer>().enabled = true;
        gameobject_decenas.GetComponent<Renderer>().enabled = true;
        monedas_string = "0";
    }

}
