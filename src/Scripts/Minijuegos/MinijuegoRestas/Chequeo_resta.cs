/*
 * Builds each subtraction exercise and checks the answer. After a one-second start,
 * CambioEjercicio clears the answers and draws operands through Cantidad_resta, avoiding a repeat
 * of the last first operand. It then places the result among up to four button values.
 * MostrarPregunta shows the operation, and MostrarRespuesta shows the answers after the level's
 * display time and starts IaTime_resta. CheckResultado compares the value stored by SetPulsado
 * with the result and reports to IaResta.
 */
using UnityEngine;
using System.Collections;

public class Chequeo_resta : MonoBehaviour {
	
	
	
	

	public bool Cambioejercicio;
	
	
	public Cantidad_resta cantidad;
		

	public TextMesh textoOperacion;
	
	public float Operando1;
	
	public float Operando2;
	
	public float CantidadAntigua1;
	
	public float resultado;
	
	public float TextoBtn1;
	public float TextoBtn2;
	public float TextoBtn3;
	public float TextoBtn4;

	private float pulsado;

	public IaResta iaresta;
	
	public int SorteoBotones;
	public int numeroBotones;
	
	public IaTime_resta iatime;
	public Ongui_resta onguiResta;
	
	public float timeMostrar;
	public float timeResponder;
	public float timeOcultar;
	
	public bool Respondido;

	public float operando1anterior;
	
	public bool tiempoParaResponder;
	
	public Resta_nivel niveldeRestas;

	public float DelayTime = 1f;
	
	void Start ()
	{		 		
		
		cantidad = GetComponent<Cantidad_resta>();		
		iaresta = GetComponent<IaResta>();
		onguiResta = GetComponent<Ongui_resta>();
		iatime = GetComponent<IaTime_resta>();
		niveldeRestas = GetComponent<Resta_nivel>();
		
		timeMostrar = niveldeRestas.GetTiempoMostrar();
		timeResponder = niveldeRestas.GetTiempoRespuesta();
		numeroBotones = niveldeRestas.GetBotones();
		Debug.Log("numero de botones" + numeroBotones);
		timeOcultar =  niveldeRestas.GetErroresAcometer() * 2;
		
		
	
		StartCoroutine (EmpezarActividad (1f));
		
		print (Application.loadedLevel);
	}
	
	
	IEnumerator EmpezarActividad(float timing){
		
		
		yield return new WaitForSeconds (timing);
		CambioEjercicio ();
	}
	
	public void CambioEjercicio(){
		
		
		tiempoParaResponder = false;
		
		onguiResta.Resultado1 = string.Empty;
		onguiResta.Resultado2 = string.Empty;
		onguiResta.Resultado3 = string.Empty;
		onguiResta.Resultado4 = string.Empty;

		
		onguiResta.RenovarPregunta ();
		
		// Only the coroutine starts here. The operands and button values below are set in this
		// same call, before it shows them after DelayTime.
		StartCoroutine(MostrarPregunta(DelayTime));
		
		

		
		iatime.StopTime();
		
		Operando1 = cantidad.GetCantidad1();
		Operando2 = cantidad.GetCantidad2();
		
		
		// Each of these fifteen checks redraws both operands when the first operand matches the
		// previous exercise's. If all fifteen draws still match, the repeat is kept.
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
		
		
		Debug.Log("Operando1 " + Operando1);
		Debug.Log("Operando2 " + Operando2);
		Debug.Log("CantidadAntigua " + CantidadAntigua1);
		
		CantidadAntigua1 = Operando1;
		
		// With operands 9 and 4 this is 5, which the button layout below uses.
		resultado = Operando1 - Operando2;

			if (numeroBotones == 4) {
			
				// Gives slot 1 to numeroBotones, since integer Random.Range excludes the top. Any
				// other button count leaves SorteoBotones at its previous value, so no branch
				// below may run.
				SorteoBotones = Random.Range (1, 5);
			
				Debug.Log("Sorteobotones" + SorteoBotones);
			}

			
			if (numeroBotones == 3) {
			
				SorteoBotones = Random.Range (1, 4);
			
				Debug.Log("Sorteobotones" + SorteoBotones);
			}
			
			
			if (numeroBotones == 2) {
			
				SorteoBotones = Random.Range (1, 3);
			
				Debug.Log("Sorteobotones" + SorteoBotones);
			}
			
			// The slot picks the button for the correct value: slot 1 puts it on button 2, slot 2
			// on button 1, slot 3 on button 3 and slot 4 on button 4. With two buttons it
			// therefore lands on button 1 or 2.
			if(SorteoBotones == 1){
			
				TextoBtn4 = resultado+10;
				TextoBtn2 = resultado;
				
				// Distractors go below the result only while they stay at zero or above. A result
				// of 7 gives 17, 4 and 5, and a result of 2 gives 0 and 1. Results of 1 or less
				// get random positive offsets instead.
				if(resultado>3){
				
					TextoBtn3 = resultado-3;
					TextoBtn1 = resultado-2;
				
			}else if(resultado>1){
				
					TextoBtn3 = resultado-2;
					TextoBtn1 = resultado-1;
				
				}else{
					TextoBtn3 = resultado+Random.Range(1,5);
					TextoBtn1 = resultado+Random.Range(1,3);
					
				}
				
				
			}else if(SorteoBotones == 2){
			
				TextoBtn3 = resultado+1;
				TextoBtn1 = resultado;
				
				if(resultado>3){
				
					TextoBtn2 = resultado-2;
					TextoBtn4 = resultado-3;
				
				}else if(resultado>1){
					
					TextoBtn2 = resultado-1;
					TextoBtn4 = resultado-2;
					
				}else{
					TextoBtn2 = resultado+Random.Range(1,3);
					TextoBtn4 = resultado+Random.Range(1,5);
					
				}
				
			}else if(SorteoBotones == 3){
				
				TextoBtn2 = resultado+1;
				TextoBtn3 = resultado;				
								
				if(resultado>3){
					
					TextoBtn4 = resultado-2;
					TextoBtn1 = resultado-3;
					
				}else if(resultado>1){
					
					TextoBtn4 = resultado-1;
					TextoBtn1 = resultado-2;
					
				}else{
					TextoBtn4 = resultado+Random.Range(1,5);
					TextoBtn1 = resultado+Random.Range(1,3);
					
				}
				
			
			}else if(SorteoBotones == 4){
			
				// As in slot 1, a distractor ten above the result is added, here on button 2.
				TextoBtn2 = resultado+10;
				TextoBtn4 = resultado;
				
			if(resultado>3){
					
					TextoBtn3 = resultado-2;
					TextoBtn1 = resultado-3;
					
				}else if(resultado>1){
					
					TextoBtn3 = resultado-1;
					TextoBtn1 = resultado-2;
					
				}else{
				TextoBtn3 = resultado+Random.Range(1,3);
				TextoBtn1 = resultado+Random.Range(1,5);
				
				}
			}
		
		
				
			
				
		
		
		
		
		
		
		
		
		
		
	}
	
	public void SetPulsado(float mandado){
		

		
		// Only stored; the comparison happens in CheckResultado.
		pulsado = mandado;
		
		
		
	}
	
	public void CheckResultado(){
		

		Respondido = true;
		
		// Exact comparison against resultado, which is a whole number.
		if(pulsado == resultado){
			
			
			iaresta.Acierto();	
			onguiResta.ToAcertado();
		}else{
			iaresta.Error();
			onguiResta.ToPerdido();
		}
	}
	
	
	
	void Update ()
	{

	}


		IEnumerator MostrarPregunta(float DelayyTime){
		
		yield return new WaitForSeconds(DelayyTime);
		// Concatenating onto string.Empty turns the floats into text, e.g. "9 - 4".
		onguiResta.Operacion = string.Empty + Operando1+" - "+Operando2;
		onguiResta.Resultado1 = TextoBtn1.ToString();
		onguiResta.Resultado2 = TextoBtn2.ToString();
		onguiResta.Resultado3 = TextoBtn3.ToString();
		onguiResta.Resultado4 = TextoBtn4.ToString();
		onguiResta.ToSoloOpera();
		
		StartCoroutine(MostrarRespuesta(timeMostrar));
	}
	
	IEnumerator MostrarRespuesta(float timeeMostrar){
		
		yield return new WaitForSeconds(timeeMostrar);
		
		// Set only after the display time. CambioEjercicio clears it, and so do IaResta's
		// follow-ups.
		tiempoParaResponder = true;
		onguiResta.Resultado1 = TextoBtn1.ToString();
		onguiResta.Resultado2 = TextoBtn2.ToString();
		onguiResta.Resultado3 = TextoBtn3.ToString();
		onguiResta.Resultado4 = TextoBtn4.ToString();
		onguiResta.ToOperayResul();
		
		
		// The response countdown starts only now, not when the question first appears.
		iatime.EmpezarTime();
		
		
	}
}
