/*
 * Builds and runs each addition question: it draws two operands from Cantidad, puts the correct
 * sum on a random answer button among nearby wrong values, and shows the question through Ongui in
 * timed stages. Start reads the timings and button count from Suma_nivel and starts the first
 * question after one second. CambioEjercicio resets the display and sets up the question. After
 * DelayTime, MostrarPregunta shows it; after timeMostrar more, MostrarRespuesta opens the answer
 * window and starts IaTime. SetPulsado must store the pressed value before CheckResultado compares
 * it with the sum and reports a hit or an error.
 */
using System;
using UnityEngine;
using System.Collections;

public class Chequeo : MonoBehaviour {

	public bool Cambioejercicio;

	public Cantidad cantidad;
	public TextMesh textoOperacion;
	public float Operando1;
	public float Operando2;
	public float CantidadAntigua1;
	public float resultado;
	public float TextoBtn1;
	public float TextoBtn2;
	public float TextoBtn3;
	public float TextoBtn4;
	/// <summary>
	/// Value of the last pressed button, set only through SetPulsado.
	/// </summary>
	float pulsado;
	public IaSuma iasuma;
	/// <summary>
	/// Button, counted from 1, that holds the correct sum in the current question.
	/// </summary>
	public int SorteoBotones;
	public int numeroBotones;
	public IaTime iatime;
	public Ongui onguiSuma;

	public float timeMostrar;
	public float timeResponder;

	public float timeOcultar;

	public bool Respondido;
	public bool tiempoParaResponder;

	public Suma_nivel niveldeSumas;
	public float DelayTime = 1f;
	// Use this for initialization
	void Start () {
		cantidad = GetComponent<Cantidad>();
		iasuma = GetComponent<IaSuma>();
		onguiSuma = GetComponent<Ongui>();
		iatime = GetComponent<IaTime>();
		niveldeSumas = GetComponent<Suma_nivel>();

		timeMostrar = niveldeSumas.GetTiempoMostrar();
		timeResponder = niveldeSumas.GetTiempoRespuesta();
		numeroBotones = niveldeSumas.GetBotones(); 
		Debug.Log("numero de botones" + numeroBotones);
		// Twice the number of errors taken from the level settings.
		timeOcultar = niveldeSumas.GetErroresAcometer() * 2; 

		StartCoroutine(EmpezarActividad(1));
		MonoBehaviour.print (Application.loadedLevel);
	}

	IEnumerator EmpezarActividad(float timing) {
		yield return new WaitForSeconds(timing);
		CambioEjercicio();
	}
	public void CambioEjercicio(){

		tiempoParaResponder = false;

		onguiSuma.Resultado1 = string.Empty;
		onguiSuma.Resultado2 = string.Empty;
		onguiSuma.Resultado3 = string.Empty;
		onguiSuma.Resultado4 = string.Empty;

		onguiSuma.RenovarPregunta();
		// The coroutine stops at its wait straight away, so it reads the operands and button
		// values only after the rest of this method has set them.
		StartCoroutine(MostrarPregunta(DelayTime));

		iatime.StopTime();

		Operando1 = cantidad.GetCantidad1();
		Operando2 = cantidad.GetCantidad2();

		// Redraws both operands whenever the first one equals the previous question's first
		// operand, up to eleven times. If every draw matches, the repeat is kept.
		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		if(CantidadAntigua1 == Operando1){
			Operando1 = cantidad.GetCantidad1();
			Operando2 = cantidad.GetCantidad2();
		}

		// Stored so the next call can avoid repeating the first operand.
		CantidadAntigua1 = Operando1;

		resultado = Operando1 + Operando2;
		
		Debug.Log("Operando1" + Operando1);
		Debug.Log("Operando2" + Operando2);

		// Random.Range with int bounds excludes the upper bound, so four buttons give 1 to 4,
		// three give 1 to 3 and two give 1 or 2. Any other count leaves SorteoBotones at its
		// previous value.
		if(numeroBotones == 4){
			SorteoBotones = UnityEngine.Random.Range(1,5);
			Debug.Log("Sorteobotones" + SorteoBotones);
		} else if (numeroBotones == 3) {
			SorteoBotones = UnityEngine.Random.Range(1,4);
			Debug.Log("Sorteobotones" + SorteoBotones);
		}else if (numeroBotones == 2) {
			SorteoBotones = UnityEngine.Random.Range(1,3);
			Debug.Log("Sorteobotones" + SorteoBotones);
		}
		// Example with resultado 7 and SorteoBotones 2: button 1 shows 7, button 3 shows 17,
		// button 2 shows 8 or 9, and button 4 shows 8 to 10.
		if (SorteoBotones == 1) {	
			TextoBtn1 = resultado - 1;
			TextoBtn2 = resultado;
			TextoBtn3 = resultado + UnityEngine.Random.Range(1, 3);
			TextoBtn4 = resultado + UnityEngine.Random.Range(1, 7);
		} else if (SorteoBotones == 2) {	
			TextoBtn3 = resultado + 10;
			TextoBtn1 = resultado;
			TextoBtn2 = resultado + UnityEngine.Random.Range(1,3);
			TextoBtn4 = resultado + UnityEngine.Random.Range(1,4);
		} else if(SorteoBotones == 3) {
			TextoBtn2 = resultado + 10;
			TextoBtn3 = resultado;
			TextoBtn1 = resultado - UnityEngine.Random.Range(1,3);
			TextoBtn4 = resultado + UnityEngine.Random.Range(1,5);
		} else if (SorteoBotones == 4){
			TextoBtn2 = resultado + 10;
			TextoBtn4 = resultado;
			TextoBtn1 = resultado + UnityEngine.Random.Range(1,3);
			TextoBtn3 = resultado + UnityEngine.Random.Range(1,5);	
		}
	}
	public void SetPulsado(float mandado){		
		pulsado = mandado;
	}

	/// <summary>
	/// An exact float comparison works here because the operands and sums are whole numbers.
	/// </summary>
	public void CheckResultado() {
		Respondido = true;
		 if (pulsado == resultado) {
			iasuma.Acierto();
			onguiSuma.ToAcertado();
		} else {
			iasuma.Error();
			onguiSuma.ToPerdido();
		}
	}

	// Update is called once per frame
	void Update () {
	

	}

	IEnumerator MostrarPregunta(float DelayyTime) {
		
		yield return new WaitForSeconds(DelayyTime);
			// Shown with ToSoloOpera; the button values are filled here too and set again when the
			// answer stage begins.
			onguiSuma.Operacion = string.Empty + Operando1 + " + " + Operando2;
			onguiSuma.Resultado1 = TextoBtn1.ToString ();
			onguiSuma.Resultado2 = TextoBtn2.ToString ();
			onguiSuma.Resultado3 = TextoBtn3.ToString ();
			onguiSuma.Resultado4 = TextoBtn4.ToString ();
			onguiSuma.ToSoloOpera ();
		StartCoroutine (MostrarRespuesta (timeMostrar));
	}

	IEnumerator MostrarRespuesta(float timeeMostrar) {

		yield return new WaitForSeconds(timeeMostrar);

		// Marks the point from which answering is allowed; CambioEjercicio clears it when the next
		// question starts.
		tiempoParaResponder = true;

		onguiSuma.Resultado1 = TextoBtn1.ToString ();
		onguiSuma.Resultado2 = TextoBtn2.ToString ();
		onguiSuma.Resultado3 = TextoBtn3.ToString ();
		onguiSuma.Resultado4 = TextoBtn4.ToString ();

		onguiSuma.ToOperayResul ();

	iatime.EmpezarTime();
	}
	
}
