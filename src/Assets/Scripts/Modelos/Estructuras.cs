/*
 * Serializable value structs pairing a language string with a sprite, font or float size, plus one
 * that groups the objects of a player-selection slot for Inspector assignment.
 */
using UnityEngine;
using System;

[Serializable]
public struct Bandera 
{
	public string Idioma;
	public Sprite Boton;
}

[Serializable]
public struct FuenteIdioma
{
	public string Idioma;
	public Font Fuente;
}

[Serializable]
public struct SeleccionJugador
{
	public GameObject MarcaSeleccionado;
	public EasyFontTextMesh Texto;
	public GameObject TextoJugador;
	public GameObject TextoEdad;
	public GameObject TextoYears;
	public GameObject BotonBorrar;
	public GameObject AvisoBorrar;
}

[Serializable]
public struct SizeByLanguage
{
	public string Language;
	public float Size;
}
