/*
 * Runs a timed title-screen sequence. Start launches delayed coroutines that switch scene objects
 * on, start slow camera motion and finally show the play button. ArrancarpartidaYa shortens the
 * sequence by scheduling the final reveals sooner and setting arranquePartida, which the pending
 * coroutines for elemento5, the camera, the cloud ship and the enemies check before acting.
 * Aparecerelentos2 closes the sequence by hiding the enemies and the cloud ship and disabling this
 * component.
 */
using UnityEngine;
using System.Collections;

public class Anime_portada : MonoBehaviour 
{
	public  GameObject elemento0;
	public  GameObject elemento1;
	public  GameObject elemento2;
	public  GameObject elemento3;
	public  GameObject elemento4;
	public  GameObject elemento5;
	public  GameObject elemento6;
	public  GameObject elemento7;
	public  GameObject elementonave;
	public GameObject malos;
	public GameObject musica;
	public GameObject navenube;
	public  GameObject camera;
	public  camera_mov Camera_mov;

	public bool arranquePartida;
	public GameObject btn_play;


	void Start () 
	{

		// Nothing cancels these 42 s and 40 s coroutines, so after ArrancarpartidaYa they still
		// fire later and repeat the same SetActive calls.
		StartCoroutine(Aparecerelentos(42.0f));
		StartCoroutine(Aparecerelentos2(40.0f));
		StartCoroutine(Aparecernube(15.0f));
		StartCoroutine(Aparecermalos(16.0f));
		StartCoroutine(Aparecerelentos0(6.0f));
		StartCoroutine(MoverCamera(6.5f));
		StartCoroutine(Aparecerelentonave(2.0f));

		// This lookup runs before any coroutine acts, because every coroutine first waits at least
		// 2 s, so MoverCamera finds Camera_mov already set.
		Camera_mov = camera.GetComponent<camera_mov>();
	
	}
	
	/// <summary>
	/// Starts the game at once: elemento4 appears after 0.5 s and the other elements and the play
	/// button after 1.8 s.
	/// </summary>
	public void ArrancarpartidaYa ()
	{
		StartCoroutine(Aparecerelentos(1.8f));
		StartCoroutine(Aparecerelentos2(0.5f));

		malos.SetActive(false);
		navenube.SetActive(false);
		arranquePartida = true;
	}
	
	IEnumerator Aparecerelentos (float timing)
	{
		yield return new WaitForSeconds (timing);
			elemento1.SetActive (true);
			elemento3.SetActive (true);
		    elemento6.SetActive (true);
		    elemento7.SetActive (true);

			btn_play.SetActive (true);


	}
	
	IEnumerator Aparecerelentos0 (float timing)
	{
		yield return new WaitForSeconds (timing);
		if(!arranquePartida)
		{
		elemento5.SetActive (true);
		}
	}

	IEnumerator MoverCamera (float timing)
	{
		yield return new WaitForSeconds (timing);
		if(!arranquePartida)
		{
			Camera_mov.moverdespacio=true;
		}

	}
	
	IEnumerator Aparecerelentos2 (float timing)
	{
		yield return new WaitForSeconds (timing);
		elemento4.SetActive (true);
		malos.SetActive(false);
		navenube.SetActive(false);
		this.enabled=false;
	}

	IEnumerator Aparecernube (float timing)
	{
		yield return new WaitForSeconds (timing);
		if(!arranquePartida)
		{
			navenube.SetActive(true);
		}
	}

	IEnumerator Aparecermalos (float timing)
	{
		yield return new WaitForSeconds (timing);
		if(!arranquePartida)
		{
			malos.SetActive(true);
		}

	}

	IEnumerator Aparecerelentonave (float timing)
	{
		yield return new WaitForSeconds (timing);
		elementonave.SetActive (true);
	}

}
