/*
 * Shows whether IaGame has ammunition by swapping between the yes and no materials every frame. It
 * also makes the indicator pulse by enabling the palpito component for three seconds after tParam.
 * A half-second coroutine samples the ammo count and restarts the pulse when the count crosses
 * between 0 and 1. AnimarIndicador lets other scripts restart the pulse directly.
 */
using UnityEngine;
using System.Collections;

public class Indicador_bomb : MonoBehaviour {

	public GameObject Iagame;
	public IaGame Script_iaGame;
	public float tParam; //Inicia Palpito
	public float tiempoinicial;
	public string contadorsegundos_string;
	public bool Animar_indicador;
	public palpito Palpito;
	public Material yes;
	public Material no;
	public int numerobombas;
	public bool yaanimado;
	public bool yaanimadobien;
	public int numerobombasanterior;
	public float DelayTime = 0.5f;
	float contadorsegundos=10.0f;
	public float cantidadsegundos=10.0f;

	// Use this for initialization
	void Start () {
		tiempoinicial=Time.time;
		Iagame = GameObject.Find("IaGame");
		Script_iaGame = Iagame.GetComponent<IaGame>();
		AnimarIndicador();
		Palpito=GetComponent<palpito>();
		tParam = Time.time;
		StartCoroutine (Comprobarcambio ()); //CorrutinaUpdate Indicadores
	}

	IEnumerator Comprobarcambio() { //CorrutinaUpdate Indicadores
		while(true){
			yield return new WaitForSeconds(0.5f);
			// Only transitions between 0 and 1 restart the pulse: from 1 to 0 here, and from 0 to
			// 1 below. Going from 3 to 2, for example, does not.
			if (numerobombas==0){

				if (numerobombasanterior-numerobombas==1){


					tParam = Time.time;

				}
				
				
			}
			else if (numerobombas==1){
				
				
				if (numerobombas-numerobombasanterior==1){
					
					
					tParam = Time.time;
					
				}
				
				
			}	
			// Saved every half second, so each check compares against the value sampled half a
			// second earlier.
			numerobombasanterior=numerobombas;
		}
	}
	
	// Update is called once per frame
	void Update () {
		numerobombas=Script_iaGame.municion; //municiondisponible es el prefab bomba

		 	// The pulse lasts three seconds from tParam. After that, palpito is disabled and the
		 	// scale is reset to 0.45 on every frame.
		 	if (Time.time - tParam < 3.0f)
		    {
		        Palpito.enabled = true;
		    }
		    else
		    {
		        Palpito.enabled = false;
		        transform.localScale = new Vector3(0.45f,0.45f,0.45f);
		    }
			
		if(numerobombas==0)
		{
			GetComponent<Renderer>().material=no;
		}
		else{
			GetComponent<Renderer>().material=yes;
		}

	}

	public void AnimarIndicador(){	//Función pública que dispara la animación del indicador (llamada cuando se modifica el mismo)

	tParam = Time.time;
	}

}
