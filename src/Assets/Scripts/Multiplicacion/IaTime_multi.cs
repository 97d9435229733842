using UnityEngine;
using System.Collections;

/// <summary>
/// Answer countdown shown through five clock sprites, reloj0 to reloj4. When time runs out it
/// reports a miss to IaMulti.
/// </summary>
public class IaTime_multi : MonoBehaviour {

    //Intervalos
    #region INTERVALOS

    //Temporizadores----------
    float timeMostrar;
    /// <summary>
    /// The answer time, read from Multi_nivel in Start. It is the divisor for the clock percentage
    /// in Update.
    /// </summary>
    public float timeResponder;
    //Temporizadores----------

    #endregion
    #region SCRIPTS

    //Instancio IA
    public IaMulti iamulti;

    //Instancio el chequeo para saber si el jugador ha respondido
    public Chequeo_multi chequeo;

    public float tiempoinicial;
    /// <summary>
    /// Update does nothing until EmpezarTime sets this.
    /// </summary>
    bool ContarTiempo;

    //Script nivel de multiplicacion
    public Multi_nivel niveldeMulti;

    //Temporizadores
    public GameObject reloj0;
    public GameObject reloj1;
    public GameObject reloj2;
    public GameObject reloj3;
    public GameObject reloj4;

    #endregion


    // Use this for initialization
    void Start ()
    {
        // Only the first clock sprite is visible at the start.
        reloj0.GetComponent<Renderer>().enabled = true;
        reloj1.GetComponent<Renderer>().enabled = false;
        reloj2.GetComponent<Renderer>().enabled = false;
        reloj3.GetComponent<Renderer>().enabled = false;
        reloj4.GetComponent<Renderer>().enabled = false;

        //Cojemos el chequeo
        chequeo   = GetComponent<Chequeo_multi>();

        //Cojemos la ia
        iamulti   = GetComponent<IaMulti>();

       

        //Conseguimos el script de nivel de multiplicacion
        niveldeMulti = GetComponent<Multi_nivel>();

        //Tiempo al inicio de la pantalla
        tiempoinicial = Time.time;

        //Tomo valores de los temporizadores
        timeResponder = niveldeMulti.GetTiempoRespuesta();
       
	}



    //Empezamos la cuenta atras
    public void EmpezarTime()
    {
       
        //ContarTiempo boleano tiene que estar a true
        ContarTiempo = true;
        // Restarting always returns the clock to its first sprite and resets the start time.
        reloj0.GetComponent<Renderer>().enabled = true;
        reloj1.GetComponent<Renderer>().enabled = false;
        reloj2.GetComponent<Renderer>().enabled = false;
        reloj3.GetComponent<Renderer>().enabled = false;
        reloj4.GetComponent<Renderer>().enabled = false;
        //Igualamos tiempoinicial a la sentencia de time
        tiempoinicial = Time.time;
    }

    //Paramos la cuenta atras
    //Parar tiempo
    public void StopTime()
    {
        //ContarTiempo boleano tiene que estar a false
        ContarTiempo = false;

        //Igualamos tiempoinicial a la sentencia de time
        tiempoinicial = Time.time;
      
    }





    // Update is called once per frame
    void Update ()
    {
        if (ContarTiempo)
        {

            // Example: with timeResponder 8 and 3 s elapsed, 3 / 8 * 100 = 37.5, so reloj1 shows.
            // Each step hides only the sprite before it, which relies on the steps being passed in
            // order.
            if (((Time.time - tiempoinicial) / timeResponder * 100) < 25)
            {
                reloj0.GetComponent<Renderer>().enabled = true;

                reloj1.GetComponent<Renderer>().enabled = false;
            }
            else if (((Time.time - tiempoinicial) / timeResponder * 100) < 50)
            {
                reloj1.GetComponent<Renderer>().enabled = true;

                reloj0.GetComponent<Renderer>().enabled = false;
            }

            else if (((Time.time - tiempoinicial) / timeResponder * 100) < 75)
            {
                reloj2.GetComponent<Renderer>().enabled = true;

                reloj1.GetComponent<Renderer>().enabled = false;

            }

            else if (((Time.time - tiempoinicial) / timeResponder * 100) < 100)
            {
                reloj3.GetComponent<Renderer>().enabled = true;

                reloj2.GetComponent<Renderer>().enabled = false;
            }
            else
            {
                reloj4.GetComponent<Renderer>().enabled = true;

                reloj3.GetComponent<Renderer>().enabled = false;
            }



            //Arrancar cuenta atras si el tiempo actual le restamos el inicial es mayor que Time Responder
            if (((Time.time - tiempoinicial)) > timeResponder)
            {
                //Si no responde a tiempo cuenta como un error
				iamulti.SeAcaboTime();

                //Reseteo del reloj
                StartCoroutine(InicializarReloj());

                //Paramos la cuenta atras
                ContarTiempo = false;
            }
            
        }
    }


    //Inicializar reloj para que vuelva transparente
    IEnumerator InicializarReloj()
    {

        // The delay leaves the last sprite on screen for 1.5 s before the clock goes back to
        // reloj0.
        yield return new WaitForSeconds(1.5f);
        reloj0.GetComponent<Renderer>().enabled = true;
        reloj1.GetComponent<Renderer>().enabled = false;
        reloj2.GetComponent<Renderer>().enabled = false;
        reloj3.GetComponent<Renderer>().enabled = false;
        reloj4.GetComponent<Renderer>().enabled = false;

    }
}
