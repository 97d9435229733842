/*
 * On click, passes Entrada to the MenuManager found by name. Only when Feedback is on and the
 * manager returns true does the button grow to 120% for 0.3 seconds.
 */
using UnityEngine;

public class Boton : MonoBehaviour
{ 
	public string Entrada;

	private MenuManager _menuManager;
	
	private SpriteRenderer _sr;
	
	private Vector3 _escalaInicial;
	
	public bool Feedback = true;
	
	void Start()
	{
		_menuManager = GameObject.Find("MenuManager").GetComponent<MenuManager>();
		
		_sr = gameObject.GetComponent<SpriteRenderer>();
		_escalaInicial = transform.localScale;
	}
	
	void OnMouseDown()
	{
		bool resultado = _menuManager.EntradaMenu(Entrada);
		if (Feedback && resultado)
		{
			_mostrarPulsacion();
		}
	}
	
	private void _mostrarPulsacion()
	{
		//comprobamos si tenemos el palpito activo
		palpito palp = GetComponent<palpito>();
		//si tenemos el palpito lo desactivamos
		if(palp != null)
		{
			// A palpito component found here stays disabled; _finMostrarPulsacion restores only
			// the scale.
			palp.enabled = false;
		}
		
		transform.localScale = _escalaInicial*1.2f;
		Invoke("_finMostrarPulsacion", 0.3f);
	}
	
	private void _finMostrarPulsacion()
	{
		transform.localScale = _escalaInicial;
	}
}
