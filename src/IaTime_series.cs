/*
 * Counts down the answer time in whole seconds and calls IaSeries.SeAcaboTime once when it runs
 * out. EmpezarTime starts a count from the Series_nivel response time and StopTime halts it; both
 * keep the reloj display in step.
 */
using UnityEngine;

public class IaTime_series : MonoBehaviour {

    //Respuesta para lo que quiera crear la base
    private float timeMostrar;
    public float timeResponder;


    //Referencia para hacer culaquier cosa con el usuario
    public IaSeries iaseries;
    public Chequeo_series chequeo;
    public float tiempoinicial;
    private bool ContarTiempo;

    public Series_nivel niveldeSeries;

    //Mira específicamente cuanto tiempo queda
    public float TiempoenJuego;
    public GameObject gameobject_reloj;
    public reloj Reloj;

    void Start()
    {
        chequeo = GetComponent<Chequeo_series>();
        iaseries = GetComponent<IaSeries>();
        niveldeSeries = GetComponent<Series_nivel>();
        timeResponder = niveldeSeries.GetTiempoRespuesta();
        TiempoenJuego = timeResponder;

        Reloj = gameobject_reloj.GetComponent<reloj>();
    }

    public void EmpezarTime()
    {
        gameobject_reloj.SetActive(true);
        TiempoenJuego = timeResponder;
        Reloj.SetContador(timeResponder);
        tiempoinicial = Time.time;
        ContarTiempo = true;
    }

    public void StopTime()
    {
        Reloj.QuitarContador();
        ContarTiempo = false;
        tiempoinicial = Time.time;
    }

    public void SetCuenta(){
        Reloj.SetContador(TiempoenJuego);
    }



    void Update()
    {
        if (ContarTiempo)
        {
            // A tick happens once at least a second has passed: the count drops by one and the
            // reference time resets. With timeResponder 20, the count reaches 0 about 20 s in, and
            // the check below fires on the next frame. It fires only once, because ContarTiempo is
            // then cleared.
            if (Time.time - tiempoinicial > 1)
            {
                TiempoenJuego = TiempoenJuego - 1;
                SetCuenta();
                tiempoinicial = Time.time;
            }

            if (Time.time - tiempoinicial > TiempoenJuego)
            {
                iaseries.SeAcaboTime();                
                ContarTiempo = false;
            }            
        }
    }




    
}
