/*
 * Turns a menu input string into an action and returns false if nothing matches. "slot1"–"slot3"
 * pick a slot. "borrarslot1"–"borrarslot3" open a delete warning that "yes" carries out and "no"
 * closes. A single digit adds to the age and "borraredad" removes a digit. The other words load a
 * scene, toggle audio or quit.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour
{
	public SeleccionJugador[] Jugadores;

	private int _slotParaBorrar;

	public bool EntradaMenu(string entrada)
	{
		if (entrada == "play")
		{
			_jugar();
		}
		else if (entrada == "slot1")
		{
			_elegirSlot(1);
		}
		else if (entrada == "slot2")
		{
			_elegirSlot(2);
		}
		else if (entrada == "slot3")
		{
			_elegirSlot(3);
		}
		else if (entrada == "borrarslot1")
		{
			_avisoBorrar(1);
		}
		else if (entrada == "borrarslot2")
		{
			_avisoBorrar(2);
		}
		else if (entrada == "borrarslot3")
		{
			_avisoBorrar(3);
		}
		else if (entrada == "yes")
		{
			// Deletes the slot whose warning was opened last; after the warning is closed, that
			// value is 0.
			Singleton.GetInstance().BorrarUsuario(_slotParaBorrar);
			_avisoBorrar(0);
		}
		else if (entrada == "no")
		{
			_avisoBorrar(0);
		}
		else if (entrada == "configuracion")
		{
			Application.LoadLevel("configuration");
		}
		else if (entrada == "audio")
		{
			// A missing key counts as 1, so the first press stores 0 and mutes. The volume is then
			// set to the stored 0 or 1.
			PlayerPrefs.SetInt("audio", PlayerPrefs.GetInt("audio", 1) == 0 ? 1 : 0);
			AudioListener.volume = PlayerPrefs.GetInt("audio");
		}
		else if (entrada == "escape")
		{
			Application.Quit();
		}
		else if (entrada.Length == 1 && char.IsDigit(entrada[0]))
		{
			_cifraEdad(entrada);
		}
		else if (entrada == "borraredad")
		{
			_cifraEdad(null);
		}
		else
		{
			return false;
		}
		return true;
	}

	public void CambiarIdioma(string idioma)
	{
		Singleton.GetInstance().SetCambioIdioma(idioma);
		Application.LoadLevel("menu_pal");
	}

	// juega con el último slot: sin edad la pide, con edad va al menú
	private void _jugar()
	{
		// The last slot is brought back and saved before everything is loaded, so the age check
		// sees that slot's data.
		Singleton.GetInstance().Recuperarultimoslot();
		Singleton.GetInstance().GuardarUltimoSlot();
		Singleton.GetInstance().CargarTodo();
		if (Singleton.GetInstance().GetEdad() == 0)
		{
			Application.LoadLevel("introducirEdad");
		}
		else
		{
			Application.LoadLevel("menu");
		}
	}

	private void _elegirSlot(int slot)
	{
		Singleton.GetInstance().slot = slot;
		Singleton.GetInstance().GuardarUltimoSlot(slot);
		for (int i = 0; i < Jugadores.Length; i++)
		{
			// Slot 1 marks the first player; a slot outside 1 to Jugadores.Length hides every
			// mark.
			Jugadores[i].MarcaSeleccionado.SetActive(i == slot - 1);
		}
	}

	// 0 cierra el aviso
	private void _avisoBorrar(int slot)
	{
		_slotParaBorrar = slot;
		for (int i = 0; i < Jugadores.Length; i++)
		{
			Jugadores[i].AvisoBorrar.SetActive(i == slot - 1);
		}
		print (gameObject.name + ": aviso borrar " + (slot > 0 ? "slot " + slot : "cerrado"));
	}

	// las cifras de la edad las toma Script_edadintroducida; GUI_introduce lee la edad al pulsar play
	private void _cifraEdad(string cifra)
	{
		Script_edadintroducida campo = FindObjectOfType<Script_edadintroducida>();
		if (cifra == null)
		{
			campo.BorrarDigito();
		}
		else
		{
			campo.AnadirDigito(cifra);
		}
		// GUI_introduce receives the trimmed age text after every digit change.
		FindObjectOfType<GUI_introduce>().edad = campo.EdadAIntroducir.Trim();
	}
}
