/*
 * Shows the sum game's screens and lives. Start reads the allowed errors from Suma_nivel as the
 * number of lives. It finds the life icons and death markers by name, hides the markers and
 * destroys the icons beyond that number. Each BorrarVida destroys one icon and shows its marker.
 * The To methods set the state and turn the panels on or off.
 */
using UnityEngine;

public class Ongui : MonoBehaviour {
	
	public enum STATE {VACIO, SOLOOPERA, OPERAYRESUL, ACERTADO, PERDIDO};
	public STATE state;
	
	public string Resultado1;
	public string Resultado2;
	public string Resultado3;
	public string Resultado4;
	
	//scripts necesarios
	public string Operacion;
	public Suma_nivel niveldeSumas;
	
	//vidas
	private int lifes;
	public GameObject life1;
	public GameObject life2;
	public GameObject life3;
	
	public GameObject life_muerte1;
	public GameObject life_muerte2;
	public GameObject life_muerte3;
	
	private bool Ocultar_pregunta;
	
	public GameObject GUI_soloopera;
	public GameObject GUI_operayresul;
	
	public GameObject GUI_acertado;
	public GameObject GUI_perdido;
	
	public int botonpulsado;
	
	// Use this for initialization
	void Start () {
		
		niveldeSumas = GetComponent<Suma_nivel>();
		
		// Suma_nivel loads its values in Awake, so they are ready by this Start.
		lifes = niveldeSumas.GetErroresAcometer();
		
		// These lookups replace whatever was assigned to the public fields.
		life1 = GameObject.Find("life1");
		life2 = GameObject.Find("life2");
		life3 = GameObject.Find("life3");
		
		life_muerte1 = GameObject.Find("life_muerte1");
		life_muerte2 = GameObject.Find("life_muerte2");
		life_muerte3 = GameObject.Find("life_muerte3");
		
		life_muerte1.GetComponent<Renderer>().enabled = false;
		life_muerte2.GetComponent<Renderer>().enabled = false;
		life_muerte3.GetComponent<Renderer>().enabled = false;
		
		// With 3 lives every icon stays; 2 removes the third; 1 removes the second and third; any
		// other value keeps all three.
		if(lifes==2){
			Destroy(life3);
		}else if(lifes ==1){
			Destroy(life3);
			Destroy(life2);
		}
	}
	
	public void BorrarVida1(){
		Destroy(life1);
		life_muerte1.GetComponent<Renderer>().enabled = true;
	}
	public void BorrarVida2(){
		Destroy(life2);
		life_muerte2.GetComponent<Renderer>().enabled = true;
	}
	public void BorrarVida3(){
		Destroy(life3);
		life_muerte3.GetComponent<Renderer>().enabled = true;
	}
	
	public void RenovarPregunta(){
		Ocultar_pregunta = false;
	}
	
	//estado de pantallas
	//.........................................
	//sólo operación
	public void ToSoloOpera() {
		state = STATE.SOLOOPERA;
		print (gameObject.name + ": " + state);
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
		GUI_soloopera.SetActiveRecursively(true);
	}
	
	//operación y resultados
	public void ToOperayResul() {
		state = STATE.OPERAYRESUL;
		print (gameObject.name + ": " + state);
		// Only turns the results panel on: the operation panel stays as it was.
		GUI_operayresul.SetActiveRecursively(true);
	}
	
	//mensaje acertado
	public void ToAcertado() {
		state = STATE.ACERTADO;
		print (gameObject.name + ": " + state);
		// The result messages hide the results panel but leave the operation panel as it was.
		GUI_acertado.SetActiveRecursively(true);
		GUI_operayresul.SetActiveRecursively(false);
	}
	
	//mensaje perdido
	public void ToPerdido() {
		state = STATE.PERDIDO;
		print (gameObject.name + ": " + state);
		GUI_perdido.SetActiveRecursively(true);
		GUI_operayresul.SetActiveRecursively(false);
	}
	
	//pantalla vacia
	public void ToVacio() {
		state = STATE.VACIO;
		print (gameObject.name + ": " + state);
		GUI_soloopera.SetActiveRecursively(false);
		GUI_operayresul.SetActiveRecursively(false);
		GUI_acertado.SetActiveRecursively(false);
		GUI_perdido.SetActiveRecursively(false);
	}
}
