/*
 * Builds and scores each question of the minigame. Start reads the times and button count from
 * Identifica_nivel, then calls CambioEjercicio after one second. CambioEjercicio draws two
 * operands from Cantidad_identifica, keeps Operando1 as the value to match, and spreads it and
 * nearby numbers over four button values. Two chained coroutines then show the "a - b" text after
 * DelayTime and, timeMostrar seconds later, reveal the answers and start the IaTime_identifica
 * timer. SetPulsado records a press before CheckResultado compares it and reports to IaIdentifica,
 * which later calls CambioEjercicio again.
 */
using UnityEngine;
using System.Collections;

public class Chequeo_identifica : MonoBehaviour {

    public bool Cambioejercicio;
    public Cantidad_identifica cantidad;
    public TextMesh textoOperacion;
    /// <summary>
    /// Seconds between building a question and showing its operation text.
    /// </summary>
    public float DelayTime = 1f;

    
    public float Operando1;
    public float Operando2;
    public float resultado;

    public float TextoBtn1;
    public float TextoBtn2;
    public float TextoBtn3;
    public float TextoBtn4;

    /// <summary>
    /// Last pressed value. SetPulsado must run before CheckResultado; otherwise the previous press,
    /// or 0 the first time, is compared.
    /// </summary>
    private float pulsado;
    public IaIdentifica iaidentifica;
    /// <summary>
    /// Slot of the correct value: 1 puts it on TextoBtn2, 2 on TextoBtn1, 3 on TextoBtn3, and 4 on
    /// TextoBtn4. With two or three buttons it therefore always lands among the first two or three
    /// button values.
    /// </summary>
    public int SorteoBotones;
    public int numeroBotones;
    public IaTime_identifica iatime;
    public Ongui_identifica onguiIdentifica;


    public float timeMostrar;
    public float timeResponder;
    public float timeOcultar;
    public bool Respondido;
    public float operando1anterior;

    public float CantidadAntigua1;
    /// <summary>
    /// True only from MostrarRespuesta revealing the answers until the next CambioEjercicio, or
    /// until IaIdentifica clears it after an answer.
    /// </summary>
    public bool tiempoParaResponder;


    public Identifica_nivel niveldeIdentifica;



    void Start()
    
    {
        cantidad = GetComponent<Cantidad_identifica>();
        iaidentifica = GetComponent<IaIdentifica>();
        onguiIdentifica = GetComponent<Ongui_identifica>();
        iatime = GetComponent<IaTime_identifica>();
        niveldeIdentifica = GetComponent<Identifica_nivel>();
        
        
        timeMostrar = niveldeIdentifica.GetTiempoMostrar();
        timeResponder = niveldeIdentifica.GetTiempoRespuesta();
        numeroBotones = niveldeIdentifica.GetBotones();
        Debug.Log("numero de botones" + numeroBotones);

        timeOcultar = niveldeIdentifica.GetErroresAcometer() * 2;
        // This one-second delay is separate from DelayTime, so the first question text appears 1 +
        // DelayTime seconds after Start.
        StartCoroutine(Empezamos(1));
        print(Application.loadedLevel);

    }
    private IEnumerator Empezamos(float timing)
    {
        
        yield return new WaitForSeconds(timing);
        CambioEjercicio();
    }
    public void CambioEjercicio()
	{
        tiempoParaResponder = false;



        onguiIdentifica.Resultado1 = string.Empty;
        onguiIdentifica.Resultado2 = string.Empty;
        onguiIdentifica.Resultado3 = string.Empty;
        onguiIdentifica.Resultado4 = string.Empty;
        onguiIdentifica.RenovarPregunta();
        // Started before the operands are drawn. The coroutine waits DelayTime before reading
        // Operando1, Operando2 and the button values, so it sees the values assigned below in this
        // same call.
        StartCoroutine(MostrarPregunta(DelayTime));
        // Stops any running timer; it restarts only at the end of MostrarRespuesta.
        iatime.StopTime();

        Operando1 = cantidad.GetCantidad1();
        Operando2 = cantidad.GetCantidad2();


        // If the first operand repeats the previous question's, it is redrawn up to five times.
        // Each redraw also redraws Operando2, because GetCantidad2 depends on the new first value.
        // A sixth repeat is accepted. CantidadAntigua1 starts at 0, so the very first question is
        // only redrawn if its first operand is 0.
        if(CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if(CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if(CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if(CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if(CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }

        Debug.Log("Operando1 " + Operando1);
        Debug.Log("Operando2 " + Operando2);

        Debug.Log("CantidadAntigua " + CantidadAntigua1);

        CantidadAntigua1 = Operando1;
        // A press must match Operando1 itself; Operando2 only appears in the displayed text.
        resultado = Operando1;



        // Random.Range with int arguments excludes the upper bound, so (1, 5) yields 1 to 4. Any
        // other button count leaves SorteoBotones unchanged (0 at first), and then no branch below
        // assigns the button values.
        if (numeroBotones == 4)
        {
            SorteoBotones = Random.Range(1, 5);
            Debug.Log("Sorteobotones" + SorteoBotones);
        }
        else if(numeroBotones == 3)
        {
            SorteoBotones = Random.Range(1, 4);
            Debug.Log("Sorteobotones" + SorteoBotones);
        }
        else if(numeroBotones == 2)
        {
            SorteoBotones = Random.Range(1, 3);
            Debug.Log("Sorteobotones" + SorteoBotones);
        }


        if (SorteoBotones == 1)
        {
            TextoBtn4 = resultado + 1;
            TextoBtn2 = resultado;

            // For results above 1, the other values are result+1, result-1 and result-2. For
            // example, result 5 in slot 1 gives TextoBtn1 to TextoBtn4 as 4, 5, 3, 6. At 1 or
            // below, all other values are placed above the result, partly with random offsets, so
            // none falls below it.
            if (resultado > 3)
            {
                TextoBtn3 = resultado - 2;
                TextoBtn1 = resultado - 1;
            }
            else if (resultado > 1)
            {
                TextoBtn3 = resultado - 2; ;
                TextoBtn1 = resultado - 1;
            }
            else
            {
                TextoBtn3 = resultado + Random.Range(1, 3);
                TextoBtn1 = resultado + 1;
            }
        }
        else if (SorteoBotones == 2)
        {

            TextoBtn3 = resultado + 1;
            TextoBtn1 = resultado;
            if (resultado > 3)
            {
                TextoBtn2 = resultado - 1;
                TextoBtn4 = resultado - 2;
            }
            else if (resultado > 1)
            {
                TextoBtn2 = resultado - 1;
                TextoBtn4 = resultado - 2;
            }
            else
            {
                TextoBtn2 = resultado + 1;
                TextoBtn4 = resultado + Random.Range(2, 8);
            }
        }
        else if (SorteoBotones == 3)
        {

            TextoBtn2 = resultado + 1;
            TextoBtn3 = resultado;
            if (resultado > 3)
            {
                TextoBtn4 = resultado - 1;
                TextoBtn1 = resultado - 2;
            }
            else if (resultado > 1)
            {
                TextoBtn4 = resultado - 1;
                TextoBtn1 = resultado - 2;
            }
            else
            {
                TextoBtn4 = resultado + Random.Range(2,4);
                TextoBtn1 = resultado + Random.Range(2,8);
            }

        }
        else if (SorteoBotones == 4)
        {

            TextoBtn2 = resultado + 1;
            TextoBtn4 = resultado;
            if (resultado > 3)
            {
                TextoBtn3 = resultado - 1;
                TextoBtn1 = resultado - 2;
            }
            else if (resultado > 1)
            {
                TextoBtn3 = resultado - 1;
                TextoBtn1 = resultado - 2;
            }
            else
            {
                TextoBtn3 = resultado + Random.Range(2, 4);
                TextoBtn1 = resultado + Random.Range(2, 8);
            }
        }

    }

    public void SetPulsado(float mandado)
    {
        pulsado = mandado;
    }
    public void CheckResultado()
    {
        // Set on every check; nothing in this class resets it.
        Respondido = true;


        // Exact float comparison works here because every button value is a whole number built
        // from truncated operands and integer offsets.
        if (pulsado == resultado)
        {
            
            iaidentifica.Acierto();
            onguiIdentifica.ToAcertado();
           
        }
        else
        {

            iaidentifica.Error();
            onguiIdentifica.ToPerdido();
        }

    }

	// Update is called once per frame
	void Update () {

	}

    private IEnumerator MostrarPregunta(float DelayyTime)
    {

        yield return new WaitForSeconds(DelayyTime);
        // The button values are assigned here and again in MostrarRespuesta.
        onguiIdentifica.Operacion = string.Empty + Operando1 + " - " + Operando2;
        onguiIdentifica.Resultado1 = TextoBtn1.ToString();
        onguiIdentifica.Resultado2 = TextoBtn2.ToString();
        onguiIdentifica.Resultado3 = TextoBtn3.ToString();
        onguiIdentifica.Resultado4 = TextoBtn4.ToString();
        onguiIdentifica.ToSoloOpera();

        // The answer phase begins timeMostrar seconds after the text. The total from
        // CambioEjercicio is DelayTime plus timeMostrar, for example 1 + 3 = 4 seconds.
        StartCoroutine(MostrarRespuesta(timeMostrar));
    }

    private IEnumerator MostrarRespuesta(float timeeMostrar)
    {
        yield return new WaitForSeconds(timeeMostrar);
        tiempoParaResponder = true;
        onguiIdentifica.Resultado1 = TextoBtn1.ToString();
        onguiIdentifica.Resultado2 = TextoBtn2.ToString();
        onguiIdentifica.Resultado3 = TextoBtn3.ToString();
        onguiIdentifica.Resultado4 = TextoBtn4.ToString();
        onguiIdentifica.ToOperayResul();
        
        // The timer starts last, so the answer time counts only after the answer window is open
        // and the values are assigned.
        iatime.EmpezarTime();
        

    }

   

}
