/*
 * Handles hits on the object named "Tod". A hit while ColisionTod.MontadoFive is true costs only
 * Five and gives three seconds of protection, shown by Aura_Tod. Any other deadly hit calls
 * IaGame.LoseScreen and makes Tod die. The arrancartutorial methods pause play by setting
 * Time.timeScale to 0 and turning off the camera and movement scripts through coroutines. Start
 * looks up every reference these methods use, so the hit handlers must not run before Start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class IaCollision : MonoBehaviour
{
	public bool GameOver ;
	public Texture2D btnGameOver;
	public Texture2D btntutorial2;
	public Texture2D btntutorial3;
	public Texture2D btntutorial4;
	public Texture2D btntutorial5;
	public Texture2D btntutorial1;
	public  GUIStyle btntutorial;
	/// <summary>
	/// Start reassigns these references from this object and from the scene objects named "Tod" and
	/// "Main Camera", so any values set in the Inspector are replaced.
	/// </summary>
	public IaGame CerebroGame ;
	public GameObject Camera2;
	public CameraControllerScript acercarcamara;
	public GameObject Tod_squirrel;
	public CollisionScript ColisionTod;
	public charactermove moveController;
	public IaTod inteligenciaTod;
	public Script_ongui nodetect;
	/// <summary>
	/// Each flag is set to true by the arrancartutorial method with the same number, and nothing in
	/// this class sets it back to false.
	/// </summary>
	public bool arrancotutorial1 = false;
	public bool arrancotutorial2 = false;
	public bool arrancotutorial3 = false;
	public bool arrancotutorial4 = false;
	public bool arrancotutorial5 = false;
	public bool arrancotutorial6 = false;
	public bool arrancotutorial7 = false;
	public bool arrancotutorial8 = false;
	/// <summary>
	/// While this is true, ColisionDead and ColisionNine do nothing. _perderFive sets it, and
	/// QuitarProteccionInmediata clears it three seconds later.
	/// </summary>
	public bool proteccioninmediata = false;
	public GameObject Aura_Tod;
	public GameObject ExplosionFive;

	/// <summary>
	/// With MontadoFive true the hit only removes Five. Without it, the lose screen runs and then
	/// Tod dies.
	/// </summary>
	public void ColisionDead(){
		if(!proteccioninmediata){
			if(ColisionTod.MontadoFive){
				_perderFive();
			}else{
				CerebroGame.LoseScreen();
				inteligenciaTod.ToMorir();
			}
		
		}
	}

	/// <summary>
	/// A fall skips the protection and MontadoFive checks, so it always ends the run.
	/// </summary>
	public void ColisionDeadCaida(){
		CerebroGame.LoseScreen();
		inteligenciaTod.ToMorir();
	}
	
	/// <summary>
	/// Each call spawns a new explosion instance at Tod's current position, switches Tod to
	/// running, and starts its own coroutine, which clears the protection and hides the aura three
	/// seconds after that call.
	/// </summary>
	private void _perderFive(){
		GameObject expFive = Instantiate(ExplosionFive);
		expFive.transform.position = new Vector3(Tod_squirrel.transform.position.x,
		                                         Tod_squirrel.transform.position.y,
		                                         Tod_squirrel.transform.position.z);
		expFive.GetComponent<ParticleSystem>().Play();
		inteligenciaTod.ToRun();
		proteccioninmediata = true;
		ColisionTod.QuitarFive();
		Aura_Tod.SetActive(true);
		StartCoroutine(QuitarProteccionInmediata());
	}

	/// <summary>
	/// Same as ColisionDead, but it is also ignored while inteligenciaTod.agachado is true, so
	/// crouching avoids this hit.
	/// </summary>
	public void ColisionNine(){
		if(!inteligenciaTod.agachado && !proteccioninmediata){
			if(ColisionTod.MontadoFive){
				_perderFive();
			}else{
				CerebroGame.LoseScreen();
				inteligenciaTod.ToMorir();
			}
		}
	}
	
	/// <summary>
	/// Returns true when Tod is not crouched, and in that case also takes Five away if he has it.
	/// It ignores proteccioninmediata and never shows the lose screen, so the caller acts on the
	/// result.
	/// </summary>
	public bool	ColisionAgachado(){
		if(!inteligenciaTod.agachado && ColisionTod.MontadoFive){
			_perderFive();
		}
		return !inteligenciaTod.agachado;
	}

	public void arrancartutorial1(){
	}

	
	/// <summary>
	/// Methods 2 through 8 differ only in the flag they set. Setting Time.timeScale to 0 freezes
	/// scaled-time motion while the two coroutines turn off the camera, touch and movement scripts.
	/// </summary>
	public void arrancartutorial2(){

		Time.timeScale = 0 ;
		StartCoroutine(Pararcamara());
		StartCoroutine(PararTod());
		arrancotutorial2 = true ;

	}

	public void arrancartutorial3(){

		Time.timeScale = 0 ;
		StartCoroutine(Pararcamara());
		StartCoroutine(PararTod());
		arrancotutorial3 = true ;
		
	}
	public void arrancartutorial4(){

		Time.timeScale = 0 ;
		StartCoroutine(Pararcamara());
		StartCoroutine(PararTod());
		arrancotutorial4 = true ;
		
	}
	public void arrancartutorial5(){

		Time.timeScale = 0 ;
		StartCoroutine(Pararcamara());
		StartCoroutine(PararTod());
		arrancotutorial5 = true ;
		
	}
	public void arrancartutorial6(){

		Time.timeScale = 0 ;
		StartCoroutine(Pararcamara());
		StartCoroutine(PararTod());
		arrancotutorial6 = true ;
		
	}
	public void arrancartutorial7(){

		Time.timeScale = 0 ;
		StartCoroutine(Pararcamara());
		StartCoroutine(PararTod());
		arrancotutorial7 = true ;
		
	}
	public void arrancartutorial8(){

		Time.timeScale = 0 ;
		StartCoroutine(Pararcamara());
		StartCoroutine(PararTod());
		arrancotutorial8 = true ;
		
	}
		
		
	// Use this for initialization
	void Start ()
	{
		// GameObject.Find returns null when no object has the name, and the GetComponent call that
		// follows would then throw.
		CerebroGame = this.GetComponent<IaGame>();
		Camera2 = GameObject.Find("Main Camera");
		acercarcamara = Camera2.GetComponent<CameraControllerScript>();
		Tod_squirrel = GameObject.Find("Tod");
		nodetect = Tod_squirrel.GetComponent<Script_ongui>();
		moveController = Tod_squirrel.GetComponent<charactermove>();
		ColisionTod = Tod_squirrel.GetComponent<CollisionScript>();
		inteligenciaTod = Tod_squirrel.GetComponent<IaTod>();
	}


	IEnumerator Pararcamara(){		
		yield return new WaitForSeconds(0);
		acercarcamara.enabled = false;
	}

	IEnumerator PararTod(){		
		yield return new WaitForSeconds(0);
		nodetect.enabled = false;
		moveController.enabled = false;
	}

	/// <summary>
	/// Undoes Pararcamara and PararTod and puts Time.timeScale back to 1.
	/// </summary>
	IEnumerator Volveraljuego(){		
		yield return new WaitForSeconds(0);
		Debug.Log("he tocado el tutorial1 bis bis");
		nodetect.enabled = true;
		acercarcamara.enabled = true;
		moveController.enabled = true;
		Time.timeScale = 1;
	}

	/// <summary>
	/// WaitForSeconds counts scaled time, so while a tutorial holds Time.timeScale at 0 the
	/// three-second protection does not run out.
	/// </summary>
	IEnumerator QuitarProteccionInmediata(){		
		yield return new WaitForSeconds(3f);
		proteccioninmediata = false;
		Aura_Tod.SetActive(false);
	}

}
