/*
 * Holds the game's shared state in one lazily created object: level indices, movement tuning
 * values, the language, the active save slot and parallel sets of per-slot progress fields
 * prefixed one_, two_ and three_. Callers get the object through GetInstance and then use its
 * public fields or its small getters and setters. The slot value sends most slot-aware methods to
 * the one_ or two_ fields and to PlayerPrefs keys spelled the same way. Some setters write to
 * PlayerPrefs and save at once, while SetEstrellas changes memory only and relies on Guardartodo
 * to persist. The language is stored under one key that all slots share.
 */
using UnityEngine;

public partial class Singleton
{
	public int positionswipe;
	public bool OnZonaMates = false;
	/// <summary>
	/// These per-level integers use the same block layout as the estrellas fields: blocks 1 to 3
	/// have twelve entries and blocks 7 to 9 have six.
	/// </summary>
	public int provi1_1 = 0;
	public int provi1_2 = 0;
	public int provi1_3 = 0;
	public int provi1_4 = 0;
	public int provi1_5 = 0;
	public int provi1_6 = 0;
	public int provi1_7 = 0;
	public int provi1_8 = 0;
	public int provi1_9 = 0;
	public int provi1_10 = 0;
	public int provi1_11 = 0;
	public int provi1_12 = 0;
	public int provi2_1 = 0;
	public int provi2_2 = 0;
	public int provi2_3 = 0;
	public int provi2_4 = 0;
	public int provi2_5 = 0;
	public int provi2_6 = 0;
	public int provi2_7 = 0;
	public int provi2_8 = 0;
	public int provi2_9 = 0;
	public int provi2_10 = 0;
	public int provi2_11 = 0;
	public int provi2_12 = 0;
	public int provi3_1 = 0;
	public int provi3_2 = 0;
	public int provi3_3 = 0;
	public int provi3_4 = 0;
	public int provi3_5 = 0;
	public int provi3_6 = 0;
	public int provi3_7 = 0;
	public int provi3_8 = 0;
	public int provi3_9 = 0;
	public int provi3_10 = 0;
	public int provi3_11 = 0;
	public int provi3_12 = 0;
	public int provi7_1 = 0;
	public int provi7_2 = 0;
	public int provi7_3 = 0;
	public int provi7_4 = 0;
	public int provi7_5 = 0;
	public int provi7_6 = 0;
	public int provi8_1 = 0;
	public int provi8_2 = 0;
	public int provi8_3 = 0;
	public int provi8_4 = 0;
	public int provi8_5 = 0;
	public int provi8_6 = 0;
	public int provi9_1 = 0;
	public int provi9_2 = 0;
	public int provi9_3 = 0;
	public int provi9_4 = 0;
	public int provi9_5 = 0;
	public int provi9_6 = 0;
	public bool restaurarcompra = false;
	/// <summary>
	/// This is a separate set of nine star values numbered 1 to 9, not split by level block.
	/// </summary>
	public int estrellas_provi_1 = 0;
	public int estrellas_provi_2 = 0;
	public int estrellas_provi_3 = 0;
	public int estrellas_provi_4 = 0;
	public int estrellas_provi_5 = 0;
	public int estrellas_provi_6 = 0;
	public int estrellas_provi_7 = 0;
	public int estrellas_provi_8 = 0;
	public int estrellas_provi_9 = 0;
	/// <summary>
	/// Filled by RecuperarLenguaje or SetCambioIdioma, and mirrored in the PlayerPrefs key
	/// "lenguaje".
	/// </summary>
	public string lenguaje;
	/// <summary>
	/// SetCambioIdioma sets this to true, and nothing in this class sets it back to false.
	/// </summary>
	public bool cambiolenguaje = false;
	public int estrellas_pedidas = 0;
	public string palpitodevuelto;
	public int stage_estrellas = 0;
	/// <summary>
	/// These unprefixed level fields are separate from the per-slot one_ and two_ copies.
	/// Guardartodo and SetEstrellas do not touch them.
	/// </summary>
	public int nivelsuma = 0;
	public int nivelresta = 0;
	public int nivelmulti = 0;
	public int nivelcuenta = 0;
	public int nivelsumacuenta = 0;
	public int niveldivi = 0;
	public int nivelidentifica = 0;
	public int nivelseries = 0;
	public int stage_superados = 0;
	public int NivelesSuperados = 0;
	public int NivelActual = 0;
	/// <summary>
	/// NivelReal picks which star field SetEstrellas updates. Values 1 to 54 are mapped; any other
	/// value makes SetEstrellas do nothing.
	/// </summary>
	public int NivelReal = 0;
	public bool VienedeGameplay = true;
	/// <summary>
	/// Returned by GetGravity, with a default of 70.
	/// </summary>
	public float gravity = 70;
	public float timing = 1.0f;
	public float velocidadbala = 1.6f;
	public float velocidadbalaresta = 35.0f;
	public bool permiso_entrar = true;
	/// <summary>
	/// Starts at 1 and changes only through SetFaseActual or a direct write.
	/// </summary>
	public int FaseActual = 1;
	public int edad = 0;
	/// <summary>
	/// Selects the active save slot, 1 by default. The slot-aware methods here test only for 1 and
	/// 2. For other values, Guardartodo, SetInmunidad and SetEstrellas change nothing, and
	/// SetNivelMates falls back to slot 1.
	/// </summary>
	public int slot = 1;
	public int ultimoslot;
	/// <summary>
	/// Acts as a cache that GetInmunidad refreshes from PlayerPrefs before returning it.
	/// </summary>
	public int inmunidad = 0;

	/// <summary>
	/// Slot 1's in-memory progress. Each field starts at zero, and Guardartodo writes these fields
	/// under keys with the same names.
	/// </summary>
	public int one_edad = 0;
	public int one_nivel_mates = 0;
	public int one_nivelsuma = 0;
	public int one_nivelresta = 0;
	public int one_nivelmulti = 0;
	public int one_niveldivi = 0;
	public int one_nivelidentifica = 0;
	public int one_nivelcuenta = 0;
	public int one_nivelsumacuenta = 0;
	public int one_nivelseries = 0;
	public int one_nivelmemory = 0;
	public int one_monedas = 0;
	public int one_municion = 0;
	public int one_sacapuntas = 0;
	/// <summary>
	/// Best star count per level for slot 1, laid out by NivelReal as SetEstrellas maps it.
	/// </summary>
	public int one_estrellas1_1 = 0;
	public int one_estrellas1_2 = 0;
	public int one_estrellas1_3 = 0;
	public int one_estrellas1_4 = 0;
	public int one_estrellas1_5 = 0;
	public int one_estrellas1_6 = 0;
	public int one_estrellas1_7 = 0;
	public int one_estrellas1_8 = 0;
	public int one_estrellas1_9 = 0;
	public int one_estrellas1_10 = 0;
	public int one_estrellas1_11 = 0;
	public int one_estrellas1_12 = 0;
	public int one_estrellas2_1 = 0;
	public int one_estrellas2_2 = 0;
	public int one_estrellas2_3 = 0;
	public int one_estrellas2_4 = 0;
	public int one_estrellas2_5 = 0;
	public int one_estrellas2_6 = 0;
	public int one_estrellas2_7 = 0;
	public int one_estrellas2_8 = 0;
	public int one_estrellas2_9 = 0;
	public int one_estrellas2_10 = 0;
	public int one_estrellas2_11 = 0;
	public int one_estrellas2_12 = 0;
	public int one_imanes = 0;
	public int one_jetpack = 0;
	public int one_goma = 0;
	public int one_zapatillas = 0;
	public int one_inmunidad = 0;
	public int one_NivelesSuperados = 0;
	public int one_estrellas3_1 = 0;
	public int one_estrellas3_2 = 0;
	public int one_estrellas3_3 = 0;
	public int one_estrellas3_4 = 0;
	public int one_estrellas3_5 = 0;
	public int one_estrellas3_6 = 0;
	public int one_estrellas3_7 = 0;
	public int one_estrellas3_8 = 0;
	public int one_estrellas3_9 = 0;
	public int one_estrellas3_10 = 0;
	public int one_estrellas3_11 = 0;
	public int one_estrellas3_12 = 0;
	public int one_estrellas7_1 = 0;
	public int one_estrellas7_2 = 0;
	public int one_estrellas7_3 = 0;
	public int one_estrellas7_4 = 0;
	public int one_estrellas7_5 = 0;
	public int one_estrellas7_6 = 0;
	public int one_estrellas8_1 = 0;
	public int one_estrellas8_2 = 0;
	public int one_estrellas8_3 = 0;
	public int one_estrellas8_4 = 0;
	public int one_estrellas8_5 = 0;
	public int one_estrellas8_6 = 0;
	public int one_estrellas9_1 = 0;
	public int one_estrellas9_2 = 0;
	public int one_estrellas9_3 = 0;
	public int one_estrellas9_4 = 0;
	public int one_estrellas9_5 = 0;
	public int one_estrellas9_6 = 0;
	/// <summary>
	/// Slot 2's progress fields mirror slot 1's, with the two_ prefix.
	/// </summary>
	public int two_edad = 0;
	public int two_nivel_mates = 0;
	public int two_nivelsuma = 0;
	public int two_nivelresta = 0;
	public int two_nivelmulti = 0;
	public int two_niveldivi = 0;
	public int two_nivelcuenta = 0;
	public int two_nivelsumacuenta = 0;
	public int two_nivelidentifica = 0;
	public int two_nivelseries = 0;
	public int two_nivelmemory = 0;
	public int two_monedas = 0;
	public int two_municion = 0;
	public int two_sacapuntas = 0;
	public int two_estrellas1_1 = 0;
	public int two_estrellas1_2 = 0;
	public int two_estrellas1_3 = 0;
	public int two_estrellas1_4 = 0;
	public int two_estrellas1_5 = 0;
	public int two_estrellas1_6 = 0;
	public int two_estrellas1_7 = 0;
	public int two_estrellas1_8 = 0;
	public int two_estrellas1_9 = 0;
	public int two_estrellas1_10 = 0;
	public int two_estrellas1_11 = 0;
	public int two_estrellas1_12 = 0;
	public int two_estrellas2_1 = 0;
	public int two_estrellas2_2 = 0;
	public int two_estrellas2_3 = 0;
	public int two_estrellas2_4 = 0;
	public int two_estrellas2_5 = 0;
	public int two_estrellas2_6 = 0;
	public int two_estrellas2_7 = 0;
	public int two_estrellas2_8 = 0;
	public int two_estrellas2_9 = 0;
	public int two_estrellas2_10 = 0;
	public int two_estrellas2_11 = 0;
	public int two_estrellas2_12 = 0;
	public int two_imanes = 0;
	public int two_jetpack = 0;
	public int two_goma = 0;
	public int two_zapatillas = 0;
	public int two_inmunidad = 0;
	public int two_NivelesSuperados = 0;
	public int two_estrellas3_1 = 0;
	public int two_estrellas3_2 = 0;
	public int two_estrellas3_3 = 0;
	public int two_estrellas3_4 = 0;
	public int two_estrellas3_5 = 0;
	public int two_estrellas3_6 = 0;
	public int two_estrellas3_7 = 0;
	public int two_estrellas3_8 = 0;
	public int two_estrellas3_9 = 0;
	public int two_estrellas3_10 = 0;
	public int two_estrellas3_11 = 0;
	public int two_estrellas3_12 = 0;
	public int two_estrellas7_1 = 0;
	public int two_estrellas7_2 = 0;
	public int two_estrellas7_3 = 0;
	public int two_estrellas7_4 = 0;
	public int two_estrellas7_5 = 0;
	public int two_estrellas7_6 = 0;
	public int two_estrellas8_1 = 0;
	public int two_estrellas8_2 = 0;
	public int two_estrellas8_3 = 0;
	public int two_estrellas8_4 = 0;
	public int two_estrellas8_5 = 0;
	public int two_estrellas8_6 = 0;
	public int two_estrellas9_1 = 0;
	public int two_estrellas9_2 = 0;
	public int two_estrellas9_3 = 0;
	public int two_estrellas9_4 = 0;
	public int two_estrellas9_5 = 0;
	public int two_estrellas9_6 = 0;
	/// <summary>
	/// Read and written only through GetEpisodioExtraIntersticial and SetEpisodioExtraIntersticial,
	/// and false by default.
	/// </summary>
	public bool EpisodioExtraIntersticial = false;

	/// <summary>
	/// A third set of slot fields. It has star blocks 1 and 2 only, with no blocks 3 or 7 to 9.
	/// </summary>
	public int three_edad = 0;
	public int three_nivelsuma = 0;
	public int three_nivelresta = 0;
	public int three_nivelmulti = 0;
	public int three_niveldivi = 0;
	public int three_nivelidentifica = 0;
	public int three_nivelseries = 0;
	public int three_nivelmemory = 0;
	public int three_monedas = 0;
	public int three_municion = 0;
	public int three_sacapuntas = 0;
	public int three_estrellas1_1 = 0;
	public int three_estrellas1_2 = 0;
	public int three_estrellas1_3 = 0;
	public int three_estrellas1_4 = 0;
	public int three_estrellas1_5 = 0;
	public int three_estrellas1_6 = 0;
	public int three_estrellas1_7 = 0;
	public int three_estrellas1_8 = 0;
	public int three_estrellas1_9 = 0;
	public int three_estrellas1_10 = 0;
	public int three_estrellas1_11 = 0;
	public int three_estrellas1_12 = 0;
	public int three_estrellas2_1 = 0;
	public int three_estrellas2_2 = 0;
	public int three_estrellas2_3 = 0;
	public int three_estrellas2_4 = 0;
	public int three_estrellas2_5 = 0;
	public int three_estrellas2_6 = 0;
	public int three_estrellas2_7 = 0;
	public int three_estrellas2_8 = 0;
	public int three_estrellas2_9 = 0;
	public int three_estrellas2_10 = 0;
	public int three_estrellas2_11 = 0;
	public int three_estrellas2_12 = 0;
	public int three_imanes = 0;
	public int three_jetpack = 0;
	public int three_goma = 0;
	public int three_zapatillas = 0;
	public int three_inmunidad = 0;
	public int three_NivelesSuperados = 0;

	/// <summary>
	/// The private constructor stops other classes from calling new, so GetInstance is the only way
	/// to get the object.
	/// </summary>
	private Singleton ()
	{
	}

	/// <summary>
	/// Creates the object on the first call and returns that same object on every later call.
	/// Because it is held in a static, it keeps its field values across scene loads for as long as
	/// the app runs.
	/// </summary>
	public static Singleton GetInstance()
	{
		if (instance == null) {
			instance = new Singleton ();
		}
		return instance;
	}

	public float GetGravity ()
	{
		return gravity;
	}

	public bool GetEpisodioExtraIntersticial ()
	{
		return EpisodioExtraIntersticial;
	}

	public void SetEpisodioExtraIntersticial (bool Activado)
	{
		EpisodioExtraIntersticial = Activado;
	}

	/// <summary>
	/// This only stores the value. It has no effect on which star field SetEstrellas updates,
	/// because that depends on NivelReal.
	/// </summary>
	public void SetNivelActual(int nivelactual)
	{
		NivelActual = nivelactual;
	}

	/// <summary>
	/// Call this before SetEstrellas, since that method reads NivelReal to choose the star field.
	/// </summary>
	public void SetNivelReal(int nivelreal)
	{
		NivelReal = nivelreal;
	}

	public int GetNivelActual ()
	{
		return NivelActual;
	}

	public int GetNivelReal ()
	{
		return NivelReal;
	}

	/// <summary>
	/// Replaces the slot's immunity value rather than adding to it, updates both the field and
	/// PlayerPrefs, and saves at once. With a slot other than 1 or 2, nothing changes but Save
	/// still runs.
	/// </summary>
	public void SetInmunidad (int trozo)
	{
		if (slot == 1) {
			one_inmunidad = trozo;
			PlayerPrefs.SetInt ("one_inmunidad", trozo);
		} else if (slot == 2) {
			two_inmunidad = trozo;
			PlayerPrefs.SetInt ("two_inmunidad", trozo);
		}
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Reads the value from PlayerPrefs rather than the in-memory field, so a write made only to
	/// one_inmunidad or two_inmunidad is not seen here. GetInt returns 0 when the key is missing.
	/// With a slot other than 1 or 2, the last cached inmunidad value is returned unchanged.
	/// </summary>
	public int GetInmunidad ()
	{
		if (slot == 1) {
			inmunidad = PlayerPrefs.GetInt ("one_inmunidad");
		} else if (slot == 2) {
			inmunidad = PlayerPrefs.GetInt ("two_inmunidad");
		}
		return inmunidad;
	}

	/// <summary>
	/// Returns the stored language if one exists. Otherwise it derives a value from the device
	/// language and stores it. After the first run the device language is never consulted again, so
	/// only SetCambioIdioma changes the result.
	/// </summary>
	public string RecuperarLenguaje()
	{
		if (PlayerPrefs.HasKey ("lenguaje")) {
			lenguaje = PlayerPrefs.GetString ("lenguaje");

			Debug.Log ("YA existe la key de lenguaje");

		} else {
			// systemLanguage is a Unity enum, and ToString gives its member name, such as
			// "Spanish" or "French".
			lenguaje = Application.systemLanguage.ToString ();

			Debug.Log ("No existía la key de lenguaje");

			if (lenguaje == "Spanish") {
				// Spanish, Portuguese, Russian and English are stored unchanged. For example, a
				// device in Russian stores "Russian".
				PlayerPrefs.SetString ("lenguaje", lenguaje);
			} else if (lenguaje == "Portuguese") {
				PlayerPrefs.SetString ("lenguaje", lenguaje);
			} else if (lenguaje == "Russian") {
				PlayerPrefs.SetString ("lenguaje", lenguaje);
			} else if (lenguaje == "English") {
				PlayerPrefs.SetString ("lenguaje", lenguaje);
			} else {
				lenguaje = "English"; //esto lo hago para diferenciar las culturas inglesas de las otras, que me vienen en inglés en la variable
				PlayerPrefs.SetString ("lenguaje", lenguaje);
			}

		}
		// In the no-key path the key is set but Save is not called here. It reaches disk with the
		// next Save call in this class or when Unity saves PlayerPrefs on quit.
		return lenguaje;
	}

	/// <summary>
	/// Stores whatever string it is given, without checking it, and saves at once.
	/// RecuperarLenguaje then returns that string from then on, because the key now exists. It also
	/// raises cambiolenguaje so other code can see that the language changed.
	/// </summary>
	public void SetCambioIdioma(string language)
	{
		lenguaje = language;
		cambiolenguaje = true;

		PlayerPrefs.SetString ("lenguaje", lenguaje);
		PlayerPrefs.Save();

	}
	/// <summary>
	/// Adds aumento to the active slot's sacapuntas counter, stores the new total and saves. For
	/// example, with one_sacapuntas at 5 and aumento 3, the value 8 is written under
	/// "one_sacapuntas". A negative aumento lowers the counter. Any slot other than 2, including
	/// invalid values, updates slot 1.
	/// </summary>
	public void SetNivelMates (int aumento)
	{
		if (slot == 1) {
			one_sacapuntas = one_sacapuntas + aumento;
			PlayerPrefs.SetInt ("one_sacapuntas", one_sacapuntas);
		} else if (slot == 2) {
			two_sacapuntas = two_sacapuntas + aumento;
			PlayerPrefs.SetInt ("two_sacapuntas", two_sacapuntas);	
		} else {
			one_sacapuntas = one_sacapuntas + aumento;
			PlayerPrefs.SetInt ("one_sacapuntas", one_sacapuntas);
		}
			
		PlayerPrefs.Save ();

	}
		
	/// <summary>
	/// This only stores the value; no other field or saved key changes.
	/// </summary>
	public void SetFaseActual (int faseactual)
	{
		
		FaseActual = faseactual;
	}
	/// <summary>
	/// Keeps the best star result for level NivelReal in the active slot. NivelReal 1 to 12 map to
	/// block 1, 13 to 24 to block 2, 25 to 36 to block 3, and 37 to 42, 43 to 48 and 49 to 54 to
	/// blocks 7, 8 and 9. For example, NivelReal 15 with estelas 2 and a stored 3 leaves 3. Changes
	/// stay in memory until Guardartodo runs.
	/// </summary>
	public void SetEstrellas (int estelas)
	{
		if (slot == 1) {
			if (NivelReal == 1) {
				// The strict less-than test means an equal or lower result never overwrites the
				// stored best, so a star count can only grow.
				if (one_estrellas1_1 < estelas) {
					one_estrellas1_1 = estelas;
				}
			} else if (NivelReal == 2) {
				if (one_estrellas1_2 < estelas) {
					one_estrellas1_2 = estelas;
				}
			} else if (NivelReal == 3) {
				if (one_estrellas1_3 < estelas) {
					one_estrellas1_3 = estelas;
				}
			} else if (NivelReal == 4) {
				if (one_estrellas1_4 < estelas) {
					one_estrellas1_4 = estelas;
				}
			} else if (NivelReal == 5) {
				if (one_estrellas1_5 < estelas) {
					one_estrellas1_5 = estelas;
				}
			} else if (NivelReal == 6) {
				if (one_estrellas1_6 < estelas) {
					one_estrellas1_6 = estelas;
				}
			} else if (NivelReal == 7) {
				if (one_estrellas1_7 < estelas) {
					one_estrellas1_7 = estelas;
				}
			} else if (NivelReal == 8) {
				if (one_estrellas1_8 < estelas) {
					one_estrellas1_8 = estelas;
				}
			} else if (NivelReal == 9) {
				if (one_estrellas1_9 < estelas) {
					one_estrellas1_9 = estelas;
				}
			} else if (NivelReal == 10) {
				if (one_estrellas1_10 < estelas) {
					one_estrellas1_10 = estelas;
				}
			} else if (NivelReal == 11) {
				if (one_estrellas1_11 < estelas) {
					one_estrellas1_11 = estelas;
				}
			} else if (NivelReal == 12) {
				if (one_estrellas1_12 < estelas) {
					one_estrellas1_12 = estelas;
				}
			} else if (NivelReal == 13) {
				// Block 2 starts here, and its index is NivelReal minus 12. For example, 13 gives
				// estrellas2_1 and 24 gives estrellas2_12.
				if (one_estrellas2_1 < estelas) {
					one_estrellas2_1 = estelas;
				}
			} else if (NivelReal == 14) {
				if (one_estrellas2_2 < estelas) {
					one_estrellas2_2 = estelas;
				}
			} else if (NivelReal == 15) {
				if (one_estrellas2_3 < estelas) {
					one_estrellas2_3 = estelas;
				}
			} else if (NivelReal == 16) {
				if (one_estrellas2_4 < estelas) {
					one_estrellas2_4 = estelas;
				}
			} else if (NivelReal == 17) {
				if (one_estrellas2_5 < estelas) {
					one_estrellas2_5 = estelas;
				}
			} else if (NivelReal == 18) {
				if (one_estrellas2_6 < estelas) {
					one_estrellas2_6 = estelas;
				}
			} else if (NivelReal == 19) {
				if (one_estrellas2_7 < estelas) {
					one_estrellas2_7 = estelas;
				}
			} else if (NivelReal == 20) {
				if (one_estrellas2_8 < estelas) {
					one_estrellas2_8 = estelas;
				}
			} else if (NivelReal == 21) {
				if (one_estrellas2_9 < estelas) {
					one_estrellas2_9 = estelas;
				}
			} else if (NivelReal == 22) {
				if (one_estrellas2_10 < estelas) {
					one_estrellas2_10 = estelas;
				}
			} else if (NivelReal == 23) {
				if (one_estrellas2_11 < estelas) {
					one_estrellas2_11 = estelas;
				}
			} else if (NivelReal == 24) {
				if (one_estrellas2_12 < estelas) {
					one_estrellas2_12 = estelas;
				}
			} else if (NivelReal == 25) {
				// Block 3 starts here, and its index is NivelReal minus 24.
				if (one_estrellas3_1 < estelas) {
					one_estrellas3_1 = estelas;
				}
			} else if (NivelReal == 26) {
				if (one_estrellas3_2 < estelas) {
					one_estrellas3_2 = estelas;
				}
			} else if (NivelReal == 27) {
				if (one_estrellas3_3 < estelas) {
					one_estrellas3_3 = estelas;
				}
			} else if (NivelReal == 28) {
				if (one_estrellas3_4 < estelas) {
					one_estrellas3_4 = estelas;
				}
			} else if (NivelReal == 29) {
				if (one_estrellas3_5 < estelas) {
					one_estrellas3_5 = estelas;
				}
			} else if (NivelReal == 30) {
				if (one_estrellas3_6 < estelas) {
					one_estrellas3_6 = estelas;
				}
			} else if (NivelReal == 31) {
				if (one_estrellas3_7 < estelas) {
					one_estrellas3_7 = estelas;
				}
			} else if (NivelReal == 32) {
				if (one_estrellas3_8 < estelas) {
					one_estrellas3_8 = estelas;
				}
			} else if (NivelReal == 33) {
				if (one_estrellas3_9 < estelas) {
					one_estrellas3_9 = estelas;
				}
			} else if (NivelReal == 34) {
				if (one_estrellas3_10 < estelas) {
					one_estrellas3_10 = estelas;
				}
			} else if (NivelReal == 35) {
				if (one_estrellas3_11 < estelas) {
					one_estrellas3_11 = estelas;
				}
			} else if (NivelReal == 36) {
				if (one_estrellas3_12 < estelas) {
					one_estrellas3_12 = estelas;
				}
			} else if (NivelReal == 37) {
				// From here the blocks hold six levels each. Block 7's index is NivelReal minus
				// 36, so 37 gives estrellas7_1.
				if (one_estrellas7_1 < estelas) {
					one_estrellas7_1 = estelas;
				}
			} else if (NivelReal == 38) {
				if (one_estrellas7_2 < estelas) {
					one_estrellas7_2 = estelas;
				}
			} else if (NivelReal == 39) {
				if (one_estrellas7_3 < estelas) {
					one_estrellas7_3 = estelas;
				}
			} else if (NivelReal == 40) {
				if (one_estrellas7_4 < estelas) {
					one_estrellas7_4 = estelas;
				}
			} else if (NivelReal == 41) {
				if (one_estrellas7_5 < estelas) {
					one_estrellas7_5 = estelas;
				}
			} else if (NivelReal == 42) {
				if (one_estrellas7_6 < estelas) {
					one_estrellas7_6 = estelas;
				}
			} else if (NivelReal == 43) {
				// Block 8's index is NivelReal minus 42.
				if (one_estrellas8_1 < estelas) {
					one_estrellas8_1 = estelas;
				}
			} else if (NivelReal == 44) {
				if (one_estrellas8_2 < estelas) {
					one_estrellas8_2 = estelas;
				}
			} else if (NivelReal == 45) {
				if (one_estrellas8_3 < estelas) {
					one_estrellas8_3 = estelas;
				}
			} else if (NivelReal == 46) {
				if (one_estrellas8_4 < estelas) {
					one_estrellas8_4 = estelas;
				}
			} else if (NivelReal == 47) {
				if (one_estrellas8_5 < estelas) {
					one_estrellas8_5 = estelas;
				}
			} else if (NivelReal == 48) {
				if (one_estrellas8_6 < estelas) {
					one_estrellas8_6 = estelas;
				}
			} else if (NivelReal == 49) {
				// Block 9's index is NivelReal minus 48, up to 54. NivelReal of 0 or below, or
				// above 54, matches no branch and changes nothing.
				if (one_estrellas9_1 < estelas) {
					one_estrellas9_1 = estelas;
				}
			} else if (NivelReal == 50) {
				if (one_estrellas9_2 < estelas) {
					one_estrellas9_2 = estelas;
				}
			} else if (NivelReal == 51) {
				if (one_estrellas9_3 < estelas) {
					one_estrellas9_3 = estelas;
				}
			} else if (NivelReal == 52) {
				if (one_estrellas9_4 < estelas) {
					one_estrellas9_4 = estelas;
				}
			} else if (NivelReal == 53) {
				if (one_estrellas9_5 < estelas) {
					one_estrellas9_5 = estelas;
				}
			} else if (NivelReal == 54) {
				if (one_estrellas9_6 < estelas) {
					one_estrellas9_6 = estelas;
				}
			}
		} else if (slot == 2) {
			// Slot 2 uses the same NivelReal mapping on the two_ fields. With a slot other than 1
			// or 2, no star field changes.
			if (NivelReal == 1) {
				if (two_estrellas1_1 < estelas) {
					two_estrellas1_1 = estelas;
				}
			} else if (NivelReal == 2) {
				if (two_estrellas1_2 < estelas) {
					two_estrellas1_2 = estelas;
				}
			} else if (NivelReal == 3) {
				if (two_estrellas1_3 < estelas) {
					two_estrellas1_3 = estelas;
				}
			} else if (NivelReal == 4) {
				if (two_estrellas1_4 < estelas) {
					two_estrellas1_4 = estelas;
				}
			} else if (NivelReal == 5) {
				if (two_estrellas1_5 < estelas) {
					two_estrellas1_5 = estelas;
				}
			} else if (NivelReal == 6) {
				if (two_estrellas1_6 < estelas) {
					two_estrellas1_6 = estelas;
				}
			} else if (NivelReal == 7) {
				if (two_estrellas1_7 < estelas) {
					two_estrellas1_7 = estelas;
				}
			} else if (NivelReal == 8) {
				if (two_estrellas1_8 < estelas) {
					two_estrellas1_8 = estelas;
				}
			} else if (NivelReal == 9) {
				if (two_estrellas1_9 < estelas) {
					two_estrellas1_9 = estelas;
				}
			} else if (NivelReal == 10) {
				if (two_estrellas1_10 < estelas) {
					two_estrellas1_10 = estelas;
				}
			} else if (NivelReal == 11) {
				if (two_estrellas1_11 < estelas) {
					two_estrellas1_11 = estelas;
				}
			} else if (NivelReal == 12) {
				if (two_estrellas1_12 < estelas) {
					two_estrellas1_12 = estelas;
				}
			} else if (NivelReal == 13) {
				if (two_estrellas2_1 < estelas) {
					two_estrellas2_1 = estelas;
				}
			} else if (NivelReal == 14) {
				if (two_estrellas2_2 < estelas) {
					two_estrellas2_2 = estelas;
				}
			} else if (NivelReal == 15) {
				if (two_estrellas2_3 < estelas) {
					two_estrellas2_3 = estelas;
				}
			} else if (NivelReal == 16) {
				if (two_estrellas2_4 < estelas) {
					two_estrellas2_4 = estelas;
				}
			} else if (NivelReal == 17) {
				if (two_estrellas2_5 < estelas) {
					two_estrellas2_5 = estelas;
				}
			} else if (NivelReal == 18) {
				if (two_estrellas2_6 < estelas) {
					two_estrellas2_6 = estelas;
				}
			} else if (NivelReal == 19) {
				if (two_estrellas2_7 < estelas) {
					two_estrellas2_7 = estelas;
				}
			} else if (NivelReal == 20) {
				if (two_estrellas2_8 < estelas) {
					two_estrellas2_8 = estelas;
				}
			} else if (NivelReal == 21) {
				if (two_estrellas2_9 < estelas) {
					two_estrellas2_9 = estelas;
				}
			} else if (NivelReal == 22) {
				if (two_estrellas2_10 < estelas) {
					two_estrellas2_10 = estelas;
				}
			} else if (NivelReal == 23) {
				if (two_estrellas2_11 < estelas) {
					two_estrellas2_11 = estelas;
				}
			} else if (NivelReal == 24) {
				if (two_estrellas2_12 < estelas) {
					two_estrellas2_12 = estelas;
				}
			} else if (NivelReal == 25) {
				if (two_estrellas3_1 < estelas) {
					two_estrellas3_1 = estelas;
				}
			} else if (NivelReal == 26) {
				if (two_estrellas3_2 < estelas) {
					two_estrellas3_2 = estelas;
				}
			} else if (NivelReal == 27) {
				if (two_estrellas3_3 < estelas) {
					two_estrellas3_3 = estelas;
				}
			} else if (NivelReal == 28) {
				if (two_estrellas3_4 < estelas) {
					two_estrellas3_4 = estelas;
				}
			} else if (NivelReal == 29) {
				if (two_estrellas3_5 < estelas) {
					two_estrellas3_5 = estelas;
				}
			} else if (NivelReal == 30) {
				if (two_estrellas3_6 < estelas) {
					two_estrellas3_6 = estelas;
				}
			} else if (NivelReal == 31) {
				if (two_estrellas3_7 < estelas) {
					two_estrellas3_7 = estelas;
				}
			} else if (NivelReal == 32) {
				if (two_estrellas3_8 < estelas) {
					two_estrellas3_8 = estelas;
				}
			} else if (NivelReal == 33) {
				if (two_estrellas3_9 < estelas) {
					two_estrellas3_9 = estelas;
				}
			} else if (NivelReal == 34) {
				if (two_estrellas3_10 < estelas) {
					two_estrellas3_10 = estelas;
				}
			} else if (NivelReal == 35) {
				if (two_estrellas3_11 < estelas) {
					two_estrellas3_11 = estelas;
				}
			} else if (NivelReal == 36) {
				if (two_estrellas3_12 < estelas) {
					two_estrellas3_12 = estelas;
				}
			} else if (NivelReal == 37) {
				if (two_estrellas7_1 < estelas) {
					two_estrellas7_1 = estelas;
				}
			} else if (NivelReal == 38) {
				if (two_estrellas7_2 < estelas) {
					two_estrellas7_2 = estelas;
				}
			} else if (NivelReal == 39) {
				if (two_estrellas7_3 < estelas) {
					two_estrellas7_3 = estelas;
				}
			} else if (NivelReal == 40) {
				if (two_estrellas7_4 < estelas) {
					two_estrellas7_4 = estelas;
				}
			} else if (NivelReal == 41) {
				if (two_estrellas7_5 < estelas) {
					two_estrellas7_5 = estelas;
				}
			} else if (NivelReal == 42) {
				if (two_estrellas7_6 < estelas) {
					two_estrellas7_6 = estelas;
				}
			} else if (NivelReal == 43) {
				if (two_estrellas8_1 < estelas) {
					two_estrellas8_1 = estelas;
				}
			} else if (NivelReal == 44) {
				if (two_estrellas8_2 < estelas) {
					two_estrellas8_2 = estelas;
				}
			} else if (NivelReal == 45) {
				if (two_estrellas8_3 < estelas) {
					two_estrellas8_3 = estelas;
				}
			} else if (NivelReal == 46) {
				if (two_estrellas8_4 < estelas) {
					two_estrellas8_4 = estelas;
				}
			} else if (NivelReal == 47) {
				if (two_estrellas8_5 < estelas) {
					two_estrellas8_5 = estelas;
				}
			} else if (NivelReal == 48) {
				if (two_estrellas8_6 < estelas) {
					two_estrellas8_6 = estelas;
				}
			} else if (NivelReal == 49) {
				if (two_estrellas9_1 < estelas) {
					two_estrellas9_1 = estelas;
				}
			} else if (NivelReal == 50) {
				if (two_estrellas9_2 < estelas) {
					two_estrellas9_2 = estelas;
				}
			} else if (NivelReal == 51) {
				if (two_estrellas9_3 < estelas) {
					two_estrellas9_3 = estelas;
				}
			} else if (NivelReal == 52) {
				if (two_estrellas9_4 < estelas) {
					two_estrellas9_4 = estelas;
				}
			} else if (NivelReal == 53) {
				if (two_estrellas9_5 < estelas) {
					two_estrellas9_5 = estelas;
				}
			} else if (NivelReal == 54) {
				if (two_estrellas9_6 < estelas) {
					two_estrellas9_6 = estelas;
				}
			}
		}
	}
}
