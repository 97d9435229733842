using UnityEngine;
using System.Collections;



/// <summary>
/// Runs each multiplication round: draws the operands, puts the correct product in a random button
/// slot and checks the pressed value.
/// </summary>
public class Chequeo_multi : MonoBehaviour {

    public float DelayTime = 1f;




    public bool Cambioejercicio;


    //Instancio cantidad

    public Cantidad_multi cantidad;

    //Instancio textomesh de la operacion
    public TextMesh textoOperacion;

    //instancio los operandos de la multiplicacion
    public float Operando1;
    public float Operando2;

    //Tomar numero resultado
    public float CantidadAntigua1;

    //Instancio el resultado de la multiplicacion
    public float resultado;

    //texto boton
    public float TextoBtn1;
    public float TextoBtn2;
    public float TextoBtn3;
    public float TextoBtn4;

    //Numero que tendran los botones     
    float pulsado;

    //Instancio IA
    public IaMulti iamulti;

    //SORTEO DE LOS BOTONES
    public int SorteoBotones;

    /// <summary>
    /// Read from Multi_nivel in Start. Only 2, 3 or 4 trigger the slot draw in CambioEjercicio.
    /// </summary>
    public int numeroBotones;

    //Instancio IAtime
    public IaTime_multi iatime;

    //Instancio ongui
    public Ongui_multi onguiMulti;


    //TEMPORIZADORES--------------
    public float timeMostrar;
    public float timeResponder;
    public float timeOcultar;
    //TEMPORIZADORES--------------


    //BOOLEANO QUE DIFERENCIA SI EL JUGADOR HA PULSADO EN LA PANTALLA DE RESPUESTAS
    public bool Respondido;
    //BOOLEANO QUE DIFERENCIA SI EL JUGADOR PUEDE PULSAR EN LO BOTONES DE RESPUESTA
    public bool tiempoParaResponder;

    //Script nivel de multiplicaciones
    public Multi_nivel niveldeMulti;

		
    // Use this for initialization
    void Start () {

        //CANTIDADES
        cantidad = GetComponent<Cantidad_multi>();

        //IA
        iamulti = GetComponent<IaMulti>();

        //ONGUI
        onguiMulti = GetComponent<Ongui_multi>();

        //IATIME
        iatime = GetComponent<IaTime_multi>();

        //NIVEL MULTI
        niveldeMulti = GetComponent<Multi_nivel>();

        //Tomo valores de los temporizadores
        timeMostrar = niveldeMulti.GetTiempoMostrar();
        timeResponder = niveldeMulti.GetTiempoRespuesta();

        numeroBotones = niveldeMulti.GetBotones();
          
        Debug.Log("numero de botones" + numeroBotones);

        timeOcultar = (niveldeMulti.GetErroresAcometer() * 2);

        // The first exercise starts one second after Start.
        StartCoroutine(EmpezarActividad(1));


        print(Application.loadedLevel);



    }

    IEnumerator EmpezarActividad(float timing)
    {
        yield return new WaitForSeconds(timing);
        CambioEjercicio();
    }


	public void  CambioEjercicio(){

        // Answers stay blocked until MostrarRespuesta sets this again.
        tiempoParaResponder = false;

        //Va a poner las respuestas como string empty
        onguiMulti.Resultado1 = string.Empty;
        onguiMulti.Resultado2 = string.Empty;
        onguiMulti.Resultado3 = string.Empty;
        onguiMulti.Resultado4 = string.Empty;

        //Llamar a la funcion de renovar pregunta
        onguiMulti.RenovarPregunta();

        // Started before the operands are drawn. The coroutine waits at least one frame, so the
        // code below fills Operando1, Operando2 and the TextoBtn values before it reads them.
        StartCoroutine(MostrarPregunta(DelayTime));

		//Parar Time
		iatime.StopTime();
		//Asignamos operandos al azar
		Operando1 = cantidad.GetCantidad1(); 
		Operando2 = cantidad.GetCantidad2();

		//Hacemos que no se repita
     
        if (CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if (CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if (CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if (CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if (CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if (CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }
        if (CantidadAntigua1 == Operando1)
        {
            Operando1 = cantidad.GetCantidad1();
            Operando2 = cantidad.GetCantidad2();
        }


        Debug.Log("Operando1 " + Operando1);
        Debug.Log("Operando2 " + Operando2);



        Debug.Log("CantidadAntigua " + CantidadAntigua1);
      

  


        //Actualizar cantidad antigua
        CantidadAntigua1 = Operando1;




        //Multiplicacion
        resultado = Operando1 * Operando2;





        //Sorteo de botones



        if (numeroBotones == 4)
        {
            // Random.Range with ints excludes the upper bound, so this gives 1 to 4. For any
            // numeroBotones other than 2, 3 or 4, SorteoBotones keeps its previous value and the
            // buttons keep the last round's numbers.
            SorteoBotones = UnityEngine.Random.Range(1, 5);
            Debug.Log("Sorteobotones" + SorteoBotones);

        }
        else if (numeroBotones == 3)
        {
            SorteoBotones = UnityEngine.Random.Range(1, 4);
            Debug.Log("Sorteobotones" + SorteoBotones);
        }

        else if (numeroBotones == 2)
        {
            SorteoBotones = UnityEngine.Random.Range(1, 3);
            Debug.Log("Sorteobotones" + SorteoBotones);

        }


        // SorteoBotones picks the slot for the correct answer: 1 puts it in TextoBtn2, 2 in
        // TextoBtn1, 3 in TextoBtn3 and 4 in TextoBtn4. The other slots get nearby multiples or
        // the result plus 1 to 3. For 3 x 4 with 2: Btn1 12, Btn2 9, Btn3 18, Btn4 13 to 15. When
        // Operando1 is 0, every multiple equals the result.
        if (SorteoBotones == 1)
        {
            TextoBtn4 = Operando1 * (Operando2 - 1);
            TextoBtn2 = resultado;
            TextoBtn3 = resultado + UnityEngine.Random.Range(1, 4);
            TextoBtn1 = Operando1 * (Operando2 + 1);


        }


        if (SorteoBotones == 2)
        {
            TextoBtn4 = resultado + UnityEngine.Random.Range(1, 4);
            TextoBtn1 = resultado;
            TextoBtn3 = Operando1 * (Operando2 + 2);
            TextoBtn2 = Operando1 * (Operando2 - 1);


        }


        if (SorteoBotones == 3)
        {
            TextoBtn4 = resultado + UnityEngine.Random.Range(1, 4);
            TextoBtn3 = resultado;
            TextoBtn1 = Operando1 * (Operando2 + 2);
            TextoBtn2 = Operando1 * (Operando2 - 1);


        }


        if (SorteoBotones == 4)
        {
            TextoBtn1 = resultado + UnityEngine.Random.Range(1, 4);
            TextoBtn4 = resultado;
            TextoBtn2 = Operando1 * (Operando2 + 2);
            TextoBtn3 = Operando1 * (Operando2 - 1);


        }

    }




    //Funcion para pulsar cual es el texto
    public void SetPulsado(float mandado)
    {
        pulsado = mandado; 
    }




    //Comprobacion del resultado
    public void CheckResultado()
    {
        //Decimos que hemos respondido
        Respondido = true;




        // Exact float equality. SetPulsado must have been given the answer's value before this
        // runs.
        if (pulsado == resultado)
        {
            iamulti.Acierto();
            onguiMulti.ToAcertado();
		
        }
           
        else
        {
            iamulti.Error();
            onguiMulti.ToPerdido();
        }
           
       
    }
	
	// Update is called once per frame
	void Update ()
    {

	}


    /// <summary>
    /// Sends the operation and answer texts. The answer screen and timer follow timeMostrar seconds
    /// later, so with DelayTime 1 and timeMostrar 3, answering opens 4 s after CambioEjercicio.
    /// </summary>
    IEnumerator MostrarPregunta(float DelayyTime)
    {

		yield return new WaitForSeconds(DelayyTime);

        #region Texto
        onguiMulti.Operacion = string.Empty + Operando1 + " x " + Operando2;
        #endregion

        //Manda texto de los resultados
        onguiMulti.Resultado1 = TextoBtn1.ToString();
        onguiMulti.Resultado2 = TextoBtn2.ToString();
        onguiMulti.Resultado3 = TextoBtn3.ToString();
        onguiMulti.Resultado4 = TextoBtn4.ToString();

        onguiMulti.ToSoloOpera();

        StartCoroutine(MostrarRespuesta(timeMostrar));





    }


    IEnumerator MostrarRespuesta(float timeeMostrar)
    {
       
		yield return new WaitForSeconds(timeeMostrar);


        //Permite responder
        tiempoParaResponder = true;

        onguiMulti.Resultado1 = TextoBtn1.ToString();
        onguiMulti.Resultado2 = TextoBtn2.ToString();
        onguiMulti.Resultado3 = TextoBtn3.ToString();
        onguiMulti.Resultado4 = TextoBtn4.ToString();

        //Aparece la operacion con los resultados
        onguiMulti.ToOperayResul();

        //comienza a arrancar time
        iatime.EmpezarTime();

    }




    IEnumerator OcultarPregunta(float timeocultarrPregunta)
    {
        yield return new WaitForSeconds(timeocultarrPregunta);
        if (tiempoParaResponder == true)
        {

        }
    }




}
