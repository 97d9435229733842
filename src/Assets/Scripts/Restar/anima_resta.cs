/*
 * Drives the sinking character and the progress bar in the subtraction game. Start looks up the
 * scene objects and the IaResta and Resta_nivel components on the object named IaGame. It then
 * fixes the number of hits needed and works out how far each step sinks this object. In every
 * level except Calcula_restas_reto, Update reads the hit count from IaResta each frame and shows
 * one of eleven bar renderers that matches the percentage reached. AlAgua and AlAguaTotal launch
 * the bomb and start timed coroutines that lower this object; the full drop then also switches the
 * one animation and starts the bubbles.
 */
using UnityEngine;
using System.Collections;

public class anima_resta : MonoBehaviour {
	private SpriteAnimation2 spriteAnimation;
	/// <summary>
	/// Eleven progress bar objects. Outside the reto level, Start replaces any Inspector value with
	/// the scene objects named barra0 to barra10, and Update enables one renderer among them at a
	/// time.
	/// </summary>
	public GameObject Barra0;
	public GameObject Barra1;
	public GameObject Barra2;
	public GameObject Barra3;
	public GameObject Barra4;
	public GameObject Barra5;
	public GameObject Barra6;
	public GameObject Barra7;
	public GameObject Barra8;
	public GameObject Barra9;
	public GameObject Barra10;
	public GameObject iagame;
	public IaResta iaresta;
	public Resta_nivel niveldeRestas;
	public int AciertosConseguidos; //Funcion del script iaresta
	public int AciertosAconseguir; //Funcion del script resta_nivel
	/// <summary>
	/// Share of the goal reached, recomputed each frame in Update; it stays within 0 to 100 only
	/// while the hits do not exceed the goal.
	/// </summary>
	public float PorcentajeAciertos;
	/// <summary>
	/// World units this object drops on each AlAgua call, sized so that AciertosAconseguir drops
	/// add up to 11 units.
	/// </summary>
	public float Cantidad_bajada;
	public GameObject one;
	public GameObject burbujas;
	public GameObject Bomba;
	public GameObject onemuerte;
	public Bomba_resta bomba_resta;
	comenzarAnimeinicio gestionanime_one;
	// Use this for initialization
	void Start () {
		// The bubbles stay off until the full drop has finished and OneSeVuelveBueno plays them.
		burbujas.GetComponent<ParticleSystem>().Stop();
        //Search gameObjects
        if (Application.loadedLevelName == "Calcula_restas_reto")
        {

        }
        else
        {
            // Bars are looked up by name only outside the reto level; in that level Update never
            // touches them, so they keep whatever the Inspector set.
            Barra0 = GameObject.Find("barra0");
            Barra1 = GameObject.Find("barra1");
            Barra2 = GameObject.Find("barra2");
            Barra3 = GameObject.Find("barra3");
            Barra4 = GameObject.Find("barra4");
            Barra5 = GameObject.Find("barra5");
            Barra6 = GameObject.Find("barra6");
            Barra7 = GameObject.Find("barra7");
            Barra8 = GameObject.Find("barra8");
            Barra9 = GameObject.Find("barra9");
            Barra10 = GameObject.Find("barra10");
        }
		// IaGame must exist in the scene and carry IaResta and Resta_nivel; if Find returns null,
		// the GetComponent calls below throw.
		iagame = GameObject.Find("IaGame");

		iaresta = iagame.GetComponent<IaResta>();
		niveldeRestas = iagame.GetComponent<Resta_nivel>();
		// Bomba itself is not looked up here, so it has to be assigned in the Inspector before
		// Start runs.
		bomba_resta = Bomba.GetComponent<Bomba_resta>();

        if (Application.loadedLevelName == "Calcula_restas_reto")
        {
            // The reto level uses a fixed goal of 15 hits instead of the value from Resta_nivel.
            AciertosAconseguir = 15;
        }
        else
        {
            AciertosAconseguir = niveldeRestas.GetAciertosAconseguir();
        }

        

		gestionanime_one = one.GetComponent<comenzarAnimeinicio>();

		// Example: a goal of 10 gives 1.1 units per step, so 10 calls to AlAgua leave the object
		// 11 units lower. The goal is converted to float, so a goal of zero gives infinity rather
		// than an exception.
		Cantidad_bajada = 11.00f/AciertosAconseguir;
	}
	
	// Update is called once per frame
	void Update (){
		AciertosConseguidos = iaresta.GetaciertosConseguidos();
		// Both values are cast to float so the percentage keeps its fraction. For example, 3 hits
		// with a goal of 8 gives 37.5, which falls in the <=40 branch and shows Barra4.
		PorcentajeAciertos = ((float)(AciertosConseguidos) / (float)(AciertosAconseguir))*100;
        if (Application.loadedLevelName == "Calcula_restas_reto")
        {

        }
		else if(PorcentajeAciertos == 0)
		{
			Barra0.GetComponent<Renderer>().enabled=true;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
		} else if (PorcentajeAciertos<=10) {
		
			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=true;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
		
		} else if (PorcentajeAciertos<=20) {
		
			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=true;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
			
		
		} else if (PorcentajeAciertos<=30) {

			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=true;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
			
		
		} else if (PorcentajeAciertos<=40) {

			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=true;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
			
			
		} else if (PorcentajeAciertos<=50) {

			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=true;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
			
		
		} else if (PorcentajeAciertos<=60) {

			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=true;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
			
		
		} else if (PorcentajeAciertos<=70) {

			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=true;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
			
		
		} else if (PorcentajeAciertos<=80) {

			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=true;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;
			
			
		} else if (PorcentajeAciertos <=90) {

			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=true;
			Barra10.GetComponent<Renderer>().enabled=false;
			
		
		} else if (PorcentajeAciertos <=100) {
		
			Barra0.GetComponent<Renderer>().enabled=false;
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=true;
			
		}
	}

	/// <summary>
	/// Launches the bomb at once and sinks this object one step 1.2 seconds later. Each call lowers
	/// it by Cantidad_bajada, so repeated calls add up.
	/// </summary>
	public void AlAgua(){

		StartCoroutine(BajarAlAguaunPoco());
		bomba_resta.Lanzar();
	}

	/// <summary>
	/// Launches the bomb and, after the same 1.2 second wait, moves this object to y = -3 whatever
	/// partial drops came before, then chains OneSeVuelveBueno.
	/// </summary>
	public void AlAguaTotal() {
		bomba_resta.Lanzar();
        StartCoroutine(BajarAlAguaTotal());
	}

	/// <summary>
	/// Runs one second after the full drop, about 2.2 seconds after AlAguaTotal. It switches the
	/// one animation to its dead state and starts the bubbles that Start stopped.
	/// </summary>
	IEnumerator OneSeVuelveBueno(){
		yield return new WaitForSeconds(1);
		gestionanime_one.ToDead();
		burbujas.GetComponent<ParticleSystem>().Play();
	}

	IEnumerator BajarAlAguaunPoco() {

		yield return new WaitForSeconds(1.2f);
		// Only y changes; x and z are taken from the position at the moment the wait ends.
		transform.position= new Vector3(transform.position.x, transform.position.y - Cantidad_bajada  , transform.position.z);

	}

	IEnumerator BajarAlAguaTotal() {
		
		yield return new WaitForSeconds(1.2f);
		transform.position= new Vector3(transform.position.x, -3f, transform.position.z);
		StartCoroutine(OneSeVuelveBueno());
	}
}
