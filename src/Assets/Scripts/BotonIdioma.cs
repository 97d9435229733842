/*
 * On click, asks the MenuManager found by name to switch to the language held in Idioma.
 */
using UnityEngine;

public class BotonIdioma : MonoBehaviour
{ 
	public string Idioma;

	private MenuManager _menuManager;
	
	void Start()
	{
		_menuManager = GameObject.Find("MenuManager").GetComponent<MenuManager>();
	}
	
	void OnMouseDown()
	{
		_menuManager.CambiarIdioma(Idioma);
	}
}
