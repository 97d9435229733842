/*
 * On click, sends Entrada to the puzzle_pause component on the object named "hud". It then shrinks
 * the button to 70% of its starting scale for 0.3 seconds.
 */
using UnityEngine;

public class BotonPausePuzzle : MonoBehaviour 
{
	public string Entrada;
	
	private puzzle_pause _hud;
	
	private SpriteRenderer _sr;
	private Vector3 _escalaInicial;
	//##########################################//
	// PRIVADO
	//##########################################//
	void Start()
	{
		_hud = GameObject.Find("hud").GetComponent<puzzle_pause>();	
		
		_sr = gameObject.GetComponent<SpriteRenderer>();
		_escalaInicial = transform.localScale;
	}
	void OnMouseDown()
	{
		_hud.EntradaMenu(Entrada);
		_mostrarPulsacion();
	}
	void Update()
	{
	}
	
	private void _mostrarPulsacion()
	{
		transform.localScale = _escalaInicial*0.7f;
		// The restore uses the scale saved in Start, so a second click during the 0.3 seconds
		// still ends at the original size.
		Invoke("_finMostrarPulsacion", 0.3f);
	}
	
	private void _finMostrarPulsacion()
	{
		transform.localScale = _escalaInicial;
	}
}
