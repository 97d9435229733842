/*
 * Runs the number-series exercise. Each round picks a pattern number, builds a five-term series
 * with its correct next term and a main decoy, and spreads these and other values over up to four
 * answer buttons. It then reveals the question and the answers in timed stages through
 * Ongui_series. Start reads the timings and button count from Series_nivel and starts the first
 * round after one second. SetPulsado must run before CheckResultado, which reports a hit or a miss
 * to IaSeries and Ongui_series.
 */
using UnityEngine;
using System.Collections;

public class Chequeo_series : MonoBehaviour {
	public bool Cambioejercicio=false;
	public Cantidad_series cantidad;
	public TextMesh textoOperacion;
	
	public float Operando1;
	public float Operando2;
	public float resultado;
	
	public float TextoBtn1;
	public float TextoBtn2;
	public float TextoBtn3;
	public float TextoBtn4;
	
	float pulsado;
	public float cantidad01;
	public float cantidad02;
	public float cantidad03;
	public float cantidad04;
	public float cantidad05;
	
	public float resultadoserie;
	
	public float enganoprincipal;
	
	public IaSeries iaseries;
	
	public int SorteoBotones;
	public int numeroBotones;
	
	public IaTime_series iatime;
	public Ongui_series onguiSeries;
	public float timeMostrar;
	public float timeResponder;
	public float timeOcultar;
	public bool Respondido;
	
	public float operando1anterior;
	
	public float CantidadAntigua1;
	public bool tiempoParaResponder = false;
	
	public Series_nivel niveldeSeries;
	
	public float DelayTime = 1.0f;
	
	void Start () {
		cantidad=GetComponent<Cantidad_series>();
		
		
		
		iaseries=GetComponent<IaSeries>();
		onguiSeries=GetComponent<Ongui_series>();
		iatime=GetComponent<IaTime_series>();
		
		niveldeSeries=GetComponent<Series_nivel>();
		
		timeMostrar=niveldeSeries.GetTiempoMostrar();
		timeResponder=niveldeSeries.GetTiempoRespuesta();
		numeroBotones=niveldeSeries.GetBotones();
		Debug.Log("numero de botones"+numeroBotones);
		// Twice the value from GetErroresAcometer.
		timeOcultar=(niveldeSeries.GetErroresAcometer()*2);
		
				StartCoroutine (Empezamos (1.0f));
		
		print (Application.loadedLevel);
	}
	
	IEnumerator Empezamos (float timing) {
		
		yield return new WaitForSeconds (timing);
		
		CambioEjercicio();
	}
	
	/// <summary>
	/// Starts a round. MostrarPregunta is started before any values are drawn, but it waits
	/// DelayTime before reading them, so the code below has already filled Operando1 and the button
	/// texts by then.
	/// </summary>
	public void CambioEjercicio() {
		tiempoParaResponder = false;
		
			
		onguiSeries.Resultado1=string.Empty;
		onguiSeries.Resultado2=string.Empty;
		onguiSeries.Resultado3=string.Empty;
		onguiSeries.Resultado4=string.Empty;
		onguiSeries.RenovarPregunta();
		
		StartCoroutine(MostrarPregunta(DelayTime));
		
		iatime.StopTime();
			
			// Redraws up to five times while the pattern equals the previous round's, so six equal
			// draws in a row still repeat it. The first round compares against the default of 0.
			Operando1=cantidad.GetCantidad1();  
			if(CantidadAntigua1==Operando1){
				Operando1=cantidad.GetCantidad1();
			} if(CantidadAntigua1==Operando1){
				Operando1=cantidad.GetCantidad1();
			} if(CantidadAntigua1==Operando1){
				Operando1=cantidad.GetCantidad1();
			} if(CantidadAntigua1==Operando1){
				Operando1=cantidad.GetCantidad1();
			} if(CantidadAntigua1==Operando1){
				Operando1=cantidad.GetCantidad1();
			}
			Debug.Log("Operando1 "+Operando1);
			CantidadAntigua1=Operando1;
			
			// Each branch sets the five shown terms, the correct next term in resultadoserie and a
			// likely wrong answer in enganoprincipal. Integer Random.Range excludes its maximum,
			// so (1,8) gives 1 to 7. Example for pattern 1 with a draw of 3: 3, 4, 3, 4, 3, answer
			// 4, decoy 3. A pattern number with no branch keeps the previous round's values.
			if(Operando1==1){
				cantidad01=Random.Range(1,8);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01+1;
				cantidad03=cantidad01;
				cantidad04=cantidad01+1;
				cantidad05=cantidad01;
				
				resultadoserie=cantidad01+1; 
				enganoprincipal=cantidad01;
				
			}else if(Operando1==2){
				cantidad01=Random.Range(2,9);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01-1;
				cantidad03=cantidad01;
				cantidad04=cantidad01-1;
				cantidad05=cantidad01;
				
				resultadoserie=cantidad01-1; 
				enganoprincipal=cantidad01;
				
			}else if(Operando1==3){
				cantidad01=Random.Range(1,8);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01;
				cantidad03=cantidad01+1;
				cantidad04=cantidad01+1;
				cantidad05=cantidad01;
				
				resultadoserie=cantidad01; 
				enganoprincipal=cantidad01+1;
				
			}else if(Operando1==4){
				cantidad01=Random.Range(1,8);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01;
				cantidad03=cantidad01;
				cantidad04=cantidad01+1;
				cantidad05=cantidad01+1;
				
				resultadoserie=cantidad01+1; 
				enganoprincipal=cantidad01;
				
			}else if(Operando1==5){
				cantidad01=Random.Range(1,8);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01;
				cantidad03=cantidad01;
				cantidad04=cantidad01;
				cantidad05=cantidad01;
				
				resultadoserie=cantidad01; 
				enganoprincipal=cantidad01+1;
				
			}else if(Operando1==6){
				cantidad01=Random.Range(1,8);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01+1;
				cantidad03=cantidad01+1;
				cantidad04=cantidad01;
				cantidad05=cantidad01+1;
				
				resultadoserie=cantidad01+1; 
				enganoprincipal=cantidad01;
				
			}else if(Operando1==7){
				cantidad01=Random.Range(1,8);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01;
				cantidad03=cantidad01+1;
				cantidad04=cantidad01;
				cantidad05=cantidad01;
				
				resultadoserie=cantidad01+1; 
				enganoprincipal=cantidad01;
				
			}else if(Operando1==8){
				// A start of 2 shows 2, 3, 4, 5, 6, with answer 7 and decoy 4.
				cantidad01=Random.Range(1,4);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01+1;
				cantidad03=cantidad01+2;
				cantidad04=cantidad01+3;
				cantidad05=cantidad01+4;
				
				resultadoserie=cantidad01+5; 
				enganoprincipal=cantidad01+2;
				
			}else if(Operando1==9){ 
				cantidad01=Random.Range(1,5);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01+1;
				cantidad03=cantidad01+2;
				cantidad04=cantidad01;
				cantidad05=cantidad01+1;
				
				resultadoserie=cantidad01+2; 
				enganoprincipal=cantidad01+1;
				
			}else if(Operando1==10){
				cantidad01=Random.Range(7,9);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01-1;
				cantidad03=cantidad01-2;
				cantidad04=cantidad01;
				cantidad05=cantidad01-1;
				
				resultadoserie=cantidad01-2; 
				enganoprincipal=cantidad01-1;
				
			}else if(Operando1==11){
				cantidad01=Random.Range(7,9);
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01-1;
				cantidad03=cantidad01-2;
				cantidad04=cantidad01-3; 
				cantidad05=cantidad01-4;
				
				resultadoserie=cantidad01-5; 
				enganoprincipal=cantidad01-3;
				
			}else if(Operando1==12){
				cantidad01=1;
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01+2;
				cantidad03=cantidad01+4;
				cantidad04=cantidad01+6;
				cantidad05=cantidad01+8;
				
				resultadoserie=cantidad01+10;
				enganoprincipal=cantidad01+4;
				
			}else if(Operando1==13){
				cantidad01=2;
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01+2;
				cantidad03=cantidad01+4;
				cantidad04=cantidad01+6;
				cantidad05=cantidad01+8;
				
				resultadoserie=cantidad01+10;
				enganoprincipal=cantidad01+8;
				
			}else if(Operando1==14){
				// Alternating steps of +1 and +2: 1, 2, 4, 5, 7, with answer 8 and decoy 9.
				cantidad01=1;
				cantidad01=(int)cantidad01;
				cantidad02=cantidad01+1;
				cantidad03=cantidad02+2;
				cantidad04=cantidad03+1;
				cantidad05=cantidad04+2;
				
				resultadoserie=cantidad05+1; 
				enganoprincipal=cantidad05+2; 
				
			}
			
			resultado=resultadoserie;
			// The layout range grows with the button count; for four buttons Random.Range(1, 5)
			// gives 1 to 4. For any other count SorteoBotones keeps its old value, and with its
			// initial 0 no layout below runs.
			if (numeroBotones==4) 
			{
				SorteoBotones=Random.Range (1, 5);
			}
					
					//si los botones pasan a ser 3
					
			else if (numeroBotones==3) 
			{
				SorteoBotones=Random.Range (1, 4);
			}
			//si los botones pasan a ser 2
					
			else if (numeroBotones==2) 
			{
				SorteoBotones=Random.Range (1, 3);
			}
					
					// Layouts 1 and 2 put the answer on button 2 or 1 and its successor on button
					// 4 or 3; layouts 3 and 4 put it on button 3 or 4. The random offset of 1 to 3
					// goes up when the answer is below 5 and down otherwise. Example: answer 7 in
					// layout 1 gives button 3 a value from 4 to 6 and button 4 the value 8.
					if (SorteoBotones == 1) 
					{
						
						TextoBtn4=resultado+1;
						TextoBtn2= resultado;
						if(resultado<5){
							TextoBtn3 = resultado + Random.Range(1,4);
							TextoBtn1=enganoprincipal;
						}else if(resultado>=5){
							TextoBtn3 = resultado - Random.Range(1,4);
							TextoBtn1=enganoprincipal;
						}
						
					} 
					
					else if(SorteoBotones==2)
					{
						TextoBtn3=resultado + 1;
						TextoBtn1= resultado;
						if(resultado<5){
							TextoBtn2= enganoprincipal;
							TextoBtn4 = resultado + Random.Range(1,4);
						}else if(resultado>=5){
							TextoBtn2= enganoprincipal;
							TextoBtn4 = resultado - Random.Range(1,4);
						}
						
						
					}
					
					else if(SorteoBotones==3)
					{
						TextoBtn2= enganoprincipal;
						TextoBtn3= resultado;
						if(resultado<5){
							TextoBtn4 = resultado + Random.Range(1,4);
							TextoBtn1=resultado+3;
						}else if(resultado>=5){
							TextoBtn4 = resultado - Random.Range(1,4);
							TextoBtn1=resultado-2;
						}
						
						
					}
					
					else if(SorteoBotones==4)
					{
						TextoBtn2= enganoprincipal;
						TextoBtn4= resultado;
						if(resultado<5){
							TextoBtn1=resultado + Random.Range(1,4);
							TextoBtn3=resultado+3;
						}else if(resultado>=5){
							TextoBtn1=resultado - Random.Range(1,4);
							TextoBtn3=resultado-2;
						}
			
					}	
	
	}
	
	public void SetPulsado (float mandado) {
		pulsado = mandado;
		
	}
	
	/// <summary>
	/// Exact float comparison, so the value passed to SetPulsado must be the one placed on the
	/// button.
	/// </summary>
	public void CheckResultado() {
		Respondido=true;
		if (pulsado == resultado) {
			
			iaseries.Acierto();
			onguiSeries.ToAcertado();
		}
		
		else {
			iaseries.Error();
			onguiSeries.ToPerdido();
		}
		
		
	}
	
	void Update () {
		
	}
	
	/// <summary>
	/// Second stage: after the delay it fills the question text and button strings and switches the
	/// view with ToSoloOpera; MostrarRespuesta then waits timeMostrar more seconds.
	/// </summary>
	IEnumerator MostrarPregunta (float DelayyTime) {
		
		yield return new WaitForSeconds(DelayyTime);
		
		onguiSeries.Operacion=string.Empty+Operando1+" - "+Operando2;
		onguiSeries.Resultado1=""+TextoBtn1;
		onguiSeries.Resultado2=""+TextoBtn2;
		onguiSeries.Resultado3=""+TextoBtn3;
		onguiSeries.Resultado4=""+TextoBtn4;
		onguiSeries.ToSoloOpera();
		
		StartCoroutine (MostrarRespuesta(timeMostrar));
	}
	
	/// <summary>
	/// Third stage: opens the answer window with tiempoParaResponder, rewrites the button strings,
	/// switches the view with ToOperayResul and starts IaTime_series. The next CambioEjercicio
	/// stops that timer and clears the flag.
	/// </summary>
	IEnumerator MostrarRespuesta (float timeeMostrar) {
		yield return new WaitForSeconds (timeeMostrar);
		tiempoParaResponder = true;
		
		onguiSeries.Resultado1=""+TextoBtn1;
		onguiSeries.Resultado2=""+TextoBtn2;
		onguiSeries.Resultado3=""+TextoBtn3;
		onguiSeries.Resultado4=""+TextoBtn4;
		
		onguiSeries.ToOperayResul();
		
		iatime.EmpezarTime();
	}
		
}
