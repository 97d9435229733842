/*
 * Builds one division exercise after another and steps the Ongui_divi display through its phases
 * with coroutines. CambioEjercicio takes two numbers from Cantidad_divi and makes their product
 * the dividend, so the second number is the quotient. It then places that quotient on a randomly
 * chosen button among distractor values and starts MostrarPregunta. After DelayTime,
 * MostrarPregunta shows the operation and starts MostrarRespuesta, which after timeMostrar reveals
 * the answers and starts the IaTime_divi timer. The chosen value must go to SetPulsado before
 * CheckResultado reports a hit or a miss to IaDivi and Ongui_divi.
 */
using UnityEngine;
using System.Collections;

public class Chequeo_divi : MonoBehaviour {

	public bool Cambioejercicio; 
	public Cantidad_divi cantidad_divi;
	public TextMesh textoOperacion;
	public float Operando1;
	public float Operando2;
	/// <summary>
	/// First operand of the previous exercise, used to detect an immediate repeat of the same
	/// number.
	/// </summary>
	public float CantidadAntigua1;
	/// <summary>
	/// Correct quotient of the current exercise; CheckResultado compares the pressed value with it.
	/// </summary>
	public float resultado;
	public float TextoBtn1;
	public float TextoBtn2;
	public float TextoBtn3;
	public float TextoBtn4;
	private float pulsado;
	public IaDivi iadivi;
	/// <summary>
	/// Selects which of the four button layouts below holds the correct answer.
	/// </summary>
	public int SorteoBotones;
	public int numeroBotones;
	public IaTime_divi iatime_divi;
	public Ongui_divi onguiDivi;
	public float timeMostrar;
	public float timeResponder;
	public float timeOcultar;
	public bool Respondido;
	/// <summary>
	/// Seconds between CambioEjercicio and the question appearing on screen.
	/// </summary>
	public float DelayTime = 1f;
	public float dividendo;
	public bool tiempoParaResponder;
	public Divi_nivel niveldeDivi;

	// Use this for initialization
	void Start () {

		// Every collaborator is fetched from this same GameObject, so Cantidad_divi, IaDivi,
		// Ongui_divi, IaTime_divi and Divi_nivel must all be attached beside this component.
		cantidad_divi = GetComponent<Cantidad_divi> ();
		iadivi = GetComponent<IaDivi>(); 
		onguiDivi = GetComponent<Ongui_divi>();
		iatime_divi = GetComponent<IaTime_divi>();
		niveldeDivi = GetComponent<Divi_nivel>();

		timeMostrar = niveldeDivi.GetTiempoMostrar();
		timeResponder = niveldeDivi.GetTiempoRespuesta();
		numeroBotones = niveldeDivi.GetBotones();
		Debug.Log ("numero de botones"+ numeroBotones);

		// timeOcultar is twice the value GetErroresAcometer returns, so 3 gives 6.
		timeOcultar = niveldeDivi.GetErroresAcometer()*2;

		// The first exercise starts one second later, after every component's Start has run, so
		// Cantidad_divi has already drawn its numbers.
		StartCoroutine (EmpezarActividad(1f));

		print (Application.loadedLevel);

	}

	IEnumerator EmpezarActividad(float timing){
		yield return new WaitForSeconds(timing);
		CambioEjercicio();
		
	}

	/// <summary>
	/// Closes the answer window and clears the four answer texts before the new exercise is built.
	/// </summary>
	public void CambioEjercicio(){

		tiempoParaResponder = false;
		onguiDivi.Resultado1 = string.Empty;
		onguiDivi.Resultado2 = string.Empty;
		onguiDivi.Resultado3 = string.Empty;
		onguiDivi.Resultado4 = string.Empty;

		onguiDivi.RenovarPregunta();

		// The coroutine resumes only after DelayTime, by which point the rest of this method has
		// finished, so the question shows the operands and button values computed below rather
		// than the old ones.
		StartCoroutine (MostrarPregunta(DelayTime));

		// The answer timer stays stopped while the question is prepared; MostrarRespuesta starts
		// it again.
		iatime_divi.StopTime ();

		Operando1 = cantidad_divi.GetCantidad1(); 
		Operando2 = cantidad_divi.GetCantidad2(); 

		// Each of these blocks runs only while the first operand equals the one stored from the
		// previous exercise. It reads both values again from Cantidad_divi, then reads Operando2
		// up to four more times while it equals Operando1.
		if (CantidadAntigua1 == Operando1) {
			Operando1 = cantidad_divi.GetCantidad1();
			Operando2 = cantidad_divi.GetCantidad2();

			if(Operando2 == Operando1) {
				Operando2 = cantidad_divi.GetCantidad2();
					if(Operando2 == Operando1) {
						Operando2 = cantidad_divi.GetCantidad2();
						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
								if(Operando2 == Operando1) {
								Operando2 = cantidad_divi.GetCantidad2();
							}
						}
					}
				}
			}
		

		if (CantidadAntigua1 == Operando1) {
			Operando1 = cantidad_divi.GetCantidad1();
			Operando2 = cantidad_divi.GetCantidad2();

			
			if(Operando2 == Operando1) {
				Operando2 = cantidad_divi.GetCantidad2();
				if(Operando2 == Operando1) {
					Operando2 = cantidad_divi.GetCantidad2();
					if(Operando2 == Operando1) {
						Operando2 = cantidad_divi.GetCantidad2();
						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
						}
					}
				}
			}
		} 


		if (CantidadAntigua1 == Operando1) {
					Operando1 = cantidad_divi.GetCantidad1();
					Operando2 = cantidad_divi.GetCantidad2();

					if(Operando2 == Operando1) {
						Operando2 = cantidad_divi.GetCantidad2();
						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
							if(Operando2 == Operando1) {
								Operando2 = cantidad_divi.GetCantidad2();
								if(Operando2 == Operando1) {
									Operando2 = cantidad_divi.GetCantidad2();
								}
							}
						}
					}
				} 

		if (CantidadAntigua1 == Operando1) {
							Operando1 = cantidad_divi.GetCantidad1();
							Operando2 = cantidad_divi.GetCantidad2();
							
							if(Operando2 == Operando1) {
								Operando2 = cantidad_divi.GetCantidad2();
								if(Operando2 == Operando1) {
									Operando2 = cantidad_divi.GetCantidad2();
									if(Operando2 == Operando1) {
										Operando2 = cantidad_divi.GetCantidad2();
										if(Operando2 == Operando1) {
											Operando2 = cantidad_divi.GetCantidad2();
										}
									}
								}
							}
						} 

		if (CantidadAntigua1 == Operando1) {
								Operando1 = cantidad_divi.GetCantidad1();
								Operando2 = cantidad_divi.GetCantidad2();

								if(Operando2 == Operando1) {
									Operando2 = cantidad_divi.GetCantidad2();
									if(Operando2 == Operando1) {
										Operando2 = cantidad_divi.GetCantidad2();
										if(Operando2 == Operando1) {
											Operando2 = cantidad_divi.GetCantidad2();
											if(Operando2 == Operando1) {
												Operando2 = cantidad_divi.GetCantidad2();
											}
										}
									}
								}
							}

		if (CantidadAntigua1 == Operando1) {
			Operando1 = cantidad_divi.GetCantidad1();
			Operando2 = cantidad_divi.GetCantidad2();

			if(Operando2 == Operando1) {
				Operando2 = cantidad_divi.GetCantidad2();
				if(Operando2 == Operando1) {
					Operando2 = cantidad_divi.GetCantidad2();
					if(Operando2 == Operando1) {
						Operando2 = cantidad_divi.GetCantidad2();
						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
						}
					}
				}
			}
		} 

		
		if (CantidadAntigua1 == Operando1) {
						Operando1 = cantidad_divi.GetCantidad1();
						Operando2 = cantidad_divi.GetCantidad2();

						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
							if(Operando2 == Operando1) {
								Operando2 = cantidad_divi.GetCantidad2();
								if(Operando2 == Operando1) {
									Operando2 = cantidad_divi.GetCantidad2();
									if(Operando2 == Operando1) {
										Operando2 = cantidad_divi.GetCantidad2();
									}
								}
							}
						}
					} 

		if (CantidadAntigua1 == Operando1) {
			Operando1 = cantidad_divi.GetCantidad1();
			Operando2 = cantidad_divi.GetCantidad2();

			if(Operando2 == Operando1) {
				Operando2 = cantidad_divi.GetCantidad2();
				if(Operando2 == Operando1) {
					Operando2 = cantidad_divi.GetCantidad2();
					if(Operando2 == Operando1) {
						Operando2 = cantidad_divi.GetCantidad2();
						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
						}
					}
				}
			}
		} 

		if (CantidadAntigua1 == Operando1) {
			Operando1 = cantidad_divi.GetCantidad1();
			Operando2 = cantidad_divi.GetCantidad2();

			if(Operando2 == Operando1) {
				Operando2 = cantidad_divi.GetCantidad2();
				if(Operando2 == Operando1) {
					Operando2 = cantidad_divi.GetCantidad2();
					if(Operando2 == Operando1) {
						Operando2 = cantidad_divi.GetCantidad2();
						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
						}
					}
				}
			}
		} 

		if (CantidadAntigua1 == Operando1) {
						Operando1 = cantidad_divi.GetCantidad1();
						Operando2 = cantidad_divi.GetCantidad2();

						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
							if(Operando2 == Operando1) {
								Operando2 = cantidad_divi.GetCantidad2();
								if(Operando2 == Operando1) {
									Operando2 = cantidad_divi.GetCantidad2();
									if(Operando2 == Operando1) {
										Operando2 = cantidad_divi.GetCantidad2();
									}
								}
							}
						}
					} 

		if (CantidadAntigua1 == Operando1) {
			Operando1 = cantidad_divi.GetCantidad1();
			Operando2 = cantidad_divi.GetCantidad2();

			if(Operando2 == Operando1) {
				Operando2 = cantidad_divi.GetCantidad2();
				if(Operando2 == Operando1) {
					Operando2 = cantidad_divi.GetCantidad2();
					if(Operando2 == Operando1) {
						Operando2 = cantidad_divi.GetCantidad2();
						if(Operando2 == Operando1) {
							Operando2 = cantidad_divi.GetCantidad2();
						}
					}
				}
			}
		} 

		// Stored before the operands are rearranged below, so the next exercise compares against
		// this drawn number, not the dividend.
		CantidadAntigua1 = Operando1;



		// Multiplying makes the division come out to the drawn second number: 4 and 3 give
		// dividend 12, the display reads 12 : 4 and resultado is 3.
		dividendo = (Operando1 * Operando2);

		resultado = Operando2;
		Operando2 = Operando1;
		Operando1 = dividendo;

		Debug.Log ("Operando1"+Operando1);
		Debug.Log ("Operando2"+Operando2);

		// Random.Range with int bounds excludes the maximum, so this picks 1 to 4, and the cases
		// below pick 1 to 3 and 1 to 2. Layouts 1 to 3 put the answer on buttons 2, 1 and 3, so
		// with two or three buttons the answer stays within those buttons. For any other
		// numeroBotones, SorteoBotones keeps its previous value, which is 0 before the first pick
		// and then sets no button.
		if (numeroBotones == 4) {
			SorteoBotones = Random.Range(1, 5);
			Debug.Log("Sorteobotones"+SorteoBotones);
		}

		if (numeroBotones == 3) {
			SorteoBotones = Random.Range(1, 4);
			Debug.Log("Sorteobotones"+SorteoBotones);
				}

		if (numeroBotones == 2) {
			SorteoBotones = Random.Range(1, 3);
			Debug.Log("Sorteobotones"+SorteoBotones);
				}



		// Layout 1 puts the answer on button 2. With resultado 3, button 1 shows 2, button 3 shows
		// 4 or 5 and button 4 shows 4 to 9.
		if (SorteoBotones == 1){
						
						TextoBtn1=resultado-1;
						TextoBtn2=resultado;
						TextoBtn3=resultado+(Random.Range(1, 3));
						TextoBtn4=resultado+(Random.Range(1, 7));
				}
				
				// Layout 2 puts the answer on button 1 and resultado plus 10 on button 3; buttons
				// 2 and 4 lie 1 to 3 above it.
				if (SorteoBotones == 2){
						
						TextoBtn3=resultado+10;
						TextoBtn1=resultado;
						TextoBtn2=resultado+(Random.Range(1, 3));
						TextoBtn4=resultado+(Random.Range(1, 4));
				}
				
				// Layout 3 puts the answer on button 3; button 1 is 1 or 2 below it, so for
				// resultado 1 it shows 0 or -1.
				if (SorteoBotones == 3){
						
						TextoBtn2=resultado+10;
						TextoBtn3=resultado;
						TextoBtn1=resultado-(Random.Range(1, 3));
						TextoBtn4=resultado+(Random.Range(1, 5));
				}
				
				// Layout 4 puts the answer on button 4, resultado plus 10 on button 2, and values
				// 1 to 4 above it on buttons 1 and 3.
				if (SorteoBotones == 4){
						
						TextoBtn2=resultado+10;
						TextoBtn4=resultado;
						TextoBtn1=resultado+(Random.Range(1, 3));
						TextoBtn3=resultado+(Random.Range(1, 5));
			
					}
			}

	/// <summary>
	/// Holds the value of the pressed answer until CheckResultado runs; if this is not called
	/// first, the comparison uses the previous value, or 0 on the first exercise.
	/// </summary>
	public void SetPulsado(float mandado) {

		pulsado = mandado;
		}

	public void CheckResultado(){
	
				// Respondido is set whether the answer turns out right or wrong.
				Respondido = true;
				// Plain float equality, so the value passed to SetPulsado must match resultado
				// exactly to count as a hit.
				if(pulsado==resultado) {
					iadivi.Acierto();
					onguiDivi.ToAcertado();

				} else {
					iadivi.Error();
					onguiDivi.ToPerdido();
				}
			}

	// Update is called once per frame
	void Update () {
	
	}




	/// <summary>
	/// Writes the operation as dividend : divisor and fills the four answer texts, then switches
	/// Ongui_divi to show only the operation and schedules the answer reveal after timeMostrar.
	/// </summary>
	IEnumerator MostrarPregunta(float DelayyTime) {
		yield return new WaitForSeconds(DelayyTime);
		onguiDivi.Operacion = string.Empty+Operando1+" : "+Operando2;

		onguiDivi.Resultado1 = TextoBtn1.ToString();
		onguiDivi.Resultado2 = TextoBtn2.ToString();
		onguiDivi.Resultado3 = TextoBtn3.ToString();
		onguiDivi.Resultado4 = TextoBtn4.ToString();

		onguiDivi.ToSoloOpera();

		StartCoroutine(MostrarRespuesta(timeMostrar));

	}

	IEnumerator MostrarRespuesta(float timeeMostrar) {

		yield return new WaitForSeconds(timeeMostrar);

		// Answers count from here on; tiempoParaResponder stays false from the start of
		// CambioEjercicio until this point.
		tiempoParaResponder = true;

		onguiDivi.Resultado1 = TextoBtn1.ToString();
		onguiDivi.Resultado2 = TextoBtn2.ToString();
		onguiDivi.Resultado3 = TextoBtn3.ToString();
		onguiDivi.Resultado4 = TextoBtn4.ToString();

		onguiDivi.ToOperayResul();

		// The response timer starts only once the answers are visible.
		iatime_divi.EmpezarTime();

		}

}
