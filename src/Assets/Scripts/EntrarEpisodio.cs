/*
 * Handles a tap on an episode entry. Start unlocks the entry when stage 12 or stage 13 has stars,
 * swapping the lock sprite for the play sprite. A tap on an unlocked entry stores Entrada as the
 * current phase, shows the preloader, hides IaGame and loads stage1 after 1.3 s. A tap on a locked
 * entry triggers the warning animation, and in both cases the button briefly shrinks.
 */
using UnityEngine;
using System.Collections;
using Soomla;
using Soomla.Store;

public class EntrarEpisodio : MonoBehaviour {

	public int Entrada;

	private MenuManager _menuManager;
	private SpriteRenderer _sr;
	private Vector3 _escalaInicial;
	public Sprite CandadoAbierto;
	public GameObject precarga;
	
	private string _escenaToload;

	private GameObject _guiStage;
	private int _estrellasStage2;
	private int _estrellasStage3;

	private bool _permitidoEpisodio = false;
	public bool Feedback = true;

	void Start ()
	{
		_estrellasStage2 = Singleton.GetInstance().GetEstrellas(12);
		_estrellasStage3 = Singleton.GetInstance().GetEstrellas(13);
	
		if(_estrellasStage2 > 0 || _estrellasStage3 > 0){
			GameObject.Find("CandadoCerradoEpisodio1").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("PlayEpisodio1").GetComponent<SpriteRenderer>().enabled = true;
			_permitidoEpisodio = true;
		}

		_sr = gameObject.GetComponent<SpriteRenderer>();
		_escalaInicial = transform.localScale;
		_guiStage = GameObject.Find("IaGame");
	}
	
	void OnMouseDown()
	{
		if(_permitidoEpisodio){
			Singleton.GetInstance().SetFaseActual(Entrada);
			precarga.SetActive(true);
			_escenaToload = "stage1";
			_guiStage.SetActive(false);
			StartCoroutine (iraEscena ());
		}
		else{
			GameObject.Find("MensajeDebesSuperar").GetComponent<Animator>().SetTrigger("MensajeEpisodio");
		}
		_mostrarPulsacion();
	}

	// funciones auxiliares
	private void _mostrarPulsacion()
	{
		// The button shrinks to 70% for 0.3 s. Invoke calls the restore method by its name as a
		// string, so renaming _finMostrarPulsacion leaves the button shrunk without any compile
		// error.
		transform.localScale = _escalaInicial * 0.7f;
		Invoke("_finMostrarPulsacion" , 0.3f);
	}
	private void _finMostrarPulsacion()
	{
		transform.localScale = _escalaInicial;
	}
	
	
	
	IEnumerator iraEscena(){

		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel(_escenaToload);
	}
}
