/*
 * Shows timed hints based on how the coins placed in Script_IA_interfaz compare with the target,
 * counting contadorsegundos down about once a second. When the two are equal, the remove hint is
 * turned off; if the iniciado_contar key exists, the padlock pulse and the four arrows appear once
 * the counter falls below 2, and without the key the padlock pulses at once. With too few coins,
 * the arrows go off and the drag finger appears when the counter falls below 0; with too many, the
 * remove button pulses instead. Each hint, and Reinicializar_temporizador, sets the counter back
 * to 5.
 */
using UnityEngine;

public class temporizador_inactividad : MonoBehaviour
{
    public GameObject mano;
    public Animation_dedo script_animation_dedo;
    public GameObject candado;
    public palpito script_palpito;
    public GameObject IA_interfaz;
    public Script_IA_interfaz script_interfaz;
    public palpito script_palpito1;
    public GameObject bt_quitar;
    public float tiempoinicial;
    public float tiempoinicial2;
    public float tiempoinicial3;
    public GameObject flecha1;
    public GameObject flecha2;
    public GameObject flecha3;
    public GameObject flecha4;
    /// <summary>
    /// A single counter is shared by all three cases, so time counted in one case carries over when
    /// the coin count changes.
    /// </summary>
    float contadorsegundos = 5;

    void Start()
    {
        script_animation_dedo = mano.GetComponent<Animation_dedo>();
        script_interfaz = IA_interfaz.GetComponent<Script_IA_interfaz>();
        script_palpito = candado.GetComponent<palpito>();
        script_palpito1 = bt_quitar.GetComponent<palpito>();

        tiempoinicial = Time.time;
        tiempoinicial2 = Time.time;

        // Without the key, the finger animation starts as soon as the scene does.
        if (PlayerPrefs.HasKey("iniciado_contar"))
        {
            //no hace nada
        }
        else
        {
            Primera_ayuda();
        }
        
    }

    void Update()
    {
        if (script_interfaz.monedasAColocar == script_interfaz.monedasintroducidas)
        {
            AyudaQuitar_off();
            Debug.Log("estoy en igualdad");
            
            if (PlayerPrefs.HasKey("iniciado_contar"))
            {
                // Starting from 5, the counter reaches 1 after about four ticks and the padlock
                // hint fires; AyudaCandado then resets it to 5, while the arrows stay lit until
                // the counts differ.
                if (Time.time - tiempoinicial > 1)
                {
                    tiempoinicial = Time.time;
                    contadorsegundos = contadorsegundos - 1;
                    Debug.Log("se van restando y contador de segundos = " + contadorsegundos);
                }

                if (contadorsegundos < 2)
                {
                    Debug.Log("debería activarse");
                    AyudaCandado();
                    flecha1.GetComponent<Renderer>().enabled = true;
                    flecha2.GetComponent<Renderer>().enabled = true;
                    flecha3.GetComponent<Renderer>().enabled = true;
                    flecha4.GetComponent<Renderer>().enabled = true;
                }
            }
            else
            {
                AyudaCandado();
            }
            
        }
        else
        {
            flecha1.GetComponent<Renderer>().enabled = false;
            flecha2.GetComponent<Renderer>().enabled = false;
            flecha3.GetComponent<Renderer>().enabled = false;
            flecha4.GetComponent<Renderer>().enabled = false;

            script_palpito.enabled = false;

            // This timestamp is kept current while the counts differ, so the equal branch always
            // waits a full second before its first tick.
            tiempoinicial = Time.time;

            if (script_interfaz.monedasAColocar > script_interfaz.monedasintroducidas)
            {
                AyudaQuitar_off();

                // From 5, about six ticks take the counter to -1, and AyudaArrastre then resets it
                // to 5, so the finger hint repeats roughly every six seconds.
                if (Time.time - tiempoinicial2 > 1)
                {
                    tiempoinicial2 = Time.time;
                    contadorsegundos = contadorsegundos - 1;
                }

                if (contadorsegundos < 0)
                {
                    AyudaArrastre();
                }
            }
            else
            {
                // Reached only when more coins are placed than required; the finger is hidden, and
                // the check below handles that same case.
                Quitar_ayuda();
            }

            if (script_interfaz.monedasAColocar < script_interfaz.monedasintroducidas)
            {
                // tiempoinicial3 is 0 until Reinicializar_temporizador runs, so the first tick
                // here can come immediately.
                if (Time.time - tiempoinicial3 > 1)
                {
                    tiempoinicial3 = Time.time;
                    contadorsegundos = contadorsegundos - 1;
                }

                if (contadorsegundos < 0)
                {
                    AyudaQuitar();
                }
            }
        }        
    }

    public void Primera_ayuda()
    {
        script_animation_dedo.moverdedo = true;
    }

    public void Quitar_ayuda()
    {
        // The component is fetched again here rather than relying on the value cached in Start.
        script_animation_dedo = mano.GetComponent<Animation_dedo>();
        script_animation_dedo.moverdedo = false;   
        mano.GetComponent<Renderer>().enabled = false;
    }

    public void AyudaArrastre()
    {
        script_animation_dedo.moverdedo = true;
        contadorsegundos = 5;
    }

    public void AyudaCandado()
    {
        script_palpito.enabled = true;
        contadorsegundos = 5;
    }
    public void AyudaQuitar()
    {
        script_palpito1.enabled = true;
        contadorsegundos = 5;
    }
    public void AyudaQuitar_off()
    {
        script_palpito1.enabled = false;
    }

    /// <summary>
    /// Hides the finger and restarts all three timestamps and the counter, so the next hint of any
    /// kind comes a full countdown later.
    /// </summary>
    public void Reinicializar_temporizador()
    {
        Quitar_ayuda();
        contadorsegundos = 5;
        tiempoinicial = Time.time;
        tiempoinicial2 = Time.time;
        tiempoinicial3 = Time.time;
    }

}
