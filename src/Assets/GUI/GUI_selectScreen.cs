/*
 * Sets up the level-select screen for the stage stored in the shared Singleton and handles leaving
 * it. Start reads FaseActual once into _stageSeleccionado, swaps the background, title text and
 * icon to that stage's assets, then checks a per-slot PlayerPrefs star key to decide between
 * instantiating the stage's level prefab and showing the Hasterminado object. OnGUI draws a back
 * button only while neither the buy nor the rate screen is active; pressing it shows the preload
 * object and starts iraEscena, which loads the menu scene after a short wait. The public show and
 * hide methods toggle those two overlay screens, which in turn gate the back button.
 */
using UnityEngine;
using System.Collections;

public class GUI_selectScreen : MonoBehaviour {
	public bool activada_pantallacomprar;
	public GUIStyle estilo_progreso;
	public GUIStyle estilo_siguiente;
	public GUIStyle estilo_anterior;
	public GUIStyle estilo_configuracion;
	public GUIStyle estilo_audio_desactivado;
	public GUIStyle estilo_volver;
	
	public GUIStyle estiloTexto_alto;
	public GUIStyle estiloTexto_medio;
	public GUIStyle estiloTexto_bajo;
	
	public GUIStyle estiloTexto_alto2;
	public GUIStyle estiloTexto_medio2;

	public GUIStyle estiloTexto_bajo2;
	public bool ocultar_atras;
	public string monedas;
	
	public Camera camera;
	
	public Move_camera_screen move_camera;
	
	public GameObject precarga;

	public GameObject pantalla_comprar;
	public GameObject pantalla_valorar;

	public GameObject LevelsStage1;
	public GameObject LevelsStage2;
	public GameObject LevelsStage3;
	public GameObject LevelsStage4;
	public GameObject LevelsStage5;
	public GameObject LevelsStage6;
	public GameObject LevelsStage7;
	public Vector3 PosicionLevels;

	public Material FondoStage1;
	public Material FondoStage2;
	public Material FondoStage3;
	public Material FondoStage4;
	public Material FondoStage5;
	public Material FondoStage6;
	public Material FondoStage7;

	private GameObject _fndMenu;
	private GameObject _tituloStage;
	private MeshRenderer _materialIconoStage;

	public Material IconoStage1;
	public Material IconoStage2;
	public Material IconoStage3;
	public Material IconoStage4;
	public Material IconoStage5;
	public Material IconoStage6;
	public Material IconoStage7;

	public GameObject Hasterminado;

	/// <summary>
	/// Screen.height is an int, but dividing by 9f makes this a float division: at a height of 720
	/// it gives 80.
	/// </summary>
	private float espacio = Screen.height/9f;
	/// <summary>
	/// Unlike espacio, this is integer division, truncated before it becomes a float: at a height
	/// of 1000 it gives 166, not 166.67.
	/// </summary>
	private float espacioini = Screen.height/6;


	public int zone = 1;
	public bool Active_audio = true;

	private GameObject _nivelesInstanciados;

	/// <summary>
	/// Stage number 1 to 7 that picks the materials, title and level prefab; overwritten from
	/// FaseActual in Start. A value outside 1 to 7 matches no branch, so the scene keeps its
	/// default background and no levels are instantiated.
	/// </summary>
	private int _stageSeleccionado = 1;
	void Start () {
		// The camera field must be assigned before Start runs, otherwise this line throws.
		move_camera=camera.GetComponent<Move_camera_screen>();		

		Singleton.GetInstance ().OnZonaMates = false;

		// Scene objects are looked up by exact name; if one is missing, Find returns null and the
		// first use below throws, which stops the rest of Start.
		_fndMenu = GameObject.Find ("fnd_menu");

		_stageSeleccionado = Singleton.GetInstance ().FaseActual;

		_tituloStage = GameObject.Find("TextoStage");

		_materialIconoStage = GameObject.Find ("stageIcono").GetComponent<MeshRenderer> ();

		// Each stage swaps three things together: background material, localized title and icon
		// material. Stage 7 is titled as an extra episode rather than a numbered part.
		if(_stageSeleccionado == 1)
		{
			_fndMenu.GetComponent<MeshRenderer>().material = FondoStage1;
			
			_tituloStage.GetComponent<Localizator>().Localizar("Primera parte");

			_materialIconoStage.material = IconoStage1;
		}

		else if(_stageSeleccionado == 2)
		{
			_fndMenu.GetComponent<MeshRenderer>().material = FondoStage2;
			
			_tituloStage.GetComponent<EasyFontTextMesh>().Text = "Segunda parte";

			_tituloStage.GetComponent<Localizator>().Localizar("Segunda parte");

			_materialIconoStage.material = IconoStage2;
		}

		else if(_stageSeleccionado == 3)
		{
			_fndMenu.GetComponent<MeshRenderer>().material = FondoStage3;
			
			_tituloStage.GetComponent<Localizator>().Localizar("Tercera parte");

			_materialIconoStage.material = IconoStage3;
		}

		else if(_stageSeleccionado == 4)
		{
			_fndMenu.GetComponent<MeshRenderer>().material = FondoStage4;
			
			_tituloStage.GetComponent<Localizator>().Localizar("Cuarta parte");

			_materialIconoStage.material = IconoStage4;
		}

		else if(_stageSeleccionado == 5)
		{
			_fndMenu.GetComponent<MeshRenderer>().material = FondoStage5;
			
			_tituloStage.GetComponent<Localizator>().Localizar("Quinta parte");

			_materialIconoStage.material = IconoStage5;
		}

		else if(_stageSeleccionado == 6)
		{
			_fndMenu.GetComponent<MeshRenderer>().material = FondoStage6;
			
			_tituloStage.GetComponent<Localizator>().Localizar("Sexta parte");

			_materialIconoStage.material = IconoStage6;
		}

		else if(_stageSeleccionado == 7)
		{
			_fndMenu.GetComponent<MeshRenderer>().material = FondoStage7;
			
			_tituloStage.GetComponent<Localizator>().Localizar("Primer Episodio extra");

			_materialIconoStage.material = IconoStage7;
		}

		// Decides whether the stage's levels appear. Stages 1 to 6 read star keys 1_6, 1_12, 2_6,
		// 2_12, 3_6, 3_12 and stage 7 reads 7_6, prefixed one_ for slot 1 and two_ for slot 2.
		// While that key is 0 or absent (GetInt returns 0 for a missing key) the levels are
		// instantiated. Once it is above 0, the first visit writes the matching Terminado key and
		// shows Hasterminado instead; later visits find the key and instantiate the levels. A slot
		// other than 1 or 2 gets neither.
		if(Singleton.GetInstance().FaseActual == 1)
		{
			if(Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.GetInt ("one_estrellas1_6") > 0)
				{
					if(PlayerPrefs.HasKey("one_Terminado1"))
					{
						InstanciarNiveles();
					}

					else
					{
						// Writing the marker before hiding is what makes the Hasterminado screen
						// appear only once per stage and slot.
						PlayerPrefs.SetString("one_Terminado1","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
				
			}	
			else if(Singleton.GetInstance().slot == 2)
			{
				if(PlayerPrefs.GetInt ("two_estrellas1_6") > 0)
				{
					if(PlayerPrefs.HasKey("two_Terminado1"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("two_Terminado1","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
			}
		}

		else if(Singleton.GetInstance().FaseActual == 2)
		{
			if(Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.GetInt ("one_estrellas1_12") > 0)
				{
					if(PlayerPrefs.HasKey("one_Terminado2"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("one_Terminado2","Iniciado");

						OcultarNiveles();
					}
				}
				else
				{
					InstanciarNiveles();
				}
				
			}	
			else if(Singleton.GetInstance().slot == 2)
			{
				if(PlayerPrefs.GetInt ("two_estrellas1_12") > 0)
				{
					if(PlayerPrefs.HasKey("two_Terminado2"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("two_Terminado2","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
			}
		}

		else if(Singleton.GetInstance().FaseActual == 3)
		{
			if(Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.GetInt ("one_estrellas2_6") > 0)
				{
					if(PlayerPrefs.HasKey("one_Terminado3"))
					{
						InstanciarNiveles();
					}

					else
					{
						// Example: stage 3, slot 1, one_estrellas2_6 is 2 and one_Terminado3 is
						// absent, so this writes one_Terminado3 and hides the levels; on the next
						// visit HasKey is true and the levels are instantiated.
						PlayerPrefs.SetString("one_Terminado3","Iniciado");

						OcultarNiveles();
					}
				}
				else
				{
					InstanciarNiveles();
				}
				
			}	
			else if(Singleton.GetInstance().slot == 2)
			{
				if(PlayerPrefs.GetInt ("two_estrellas2_6") > 0)
				{
					if(PlayerPrefs.HasKey("two_Terminado3"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("two_Terminado3","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
			}
		}

		else if(Singleton.GetInstance().FaseActual == 4)
		{
			if(Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.GetInt ("one_estrellas2_12") > 0)
				{
					if(PlayerPrefs.HasKey("one_Terminado4"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("one_Terminado4","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
				
			}	
			else if(Singleton.GetInstance().slot == 2)
			{
				if(PlayerPrefs.GetInt ("two_estrellas2_12") > 0)
				{
					if(PlayerPrefs.HasKey("two_Terminado4"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("two_Terminado4","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
			}
		}

		else if(Singleton.GetInstance().FaseActual == 5)
		{
			if(Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.GetInt ("one_estrellas3_6") > 0)
				{
					if(PlayerPrefs.HasKey("one_Terminado5"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("one_Terminado5","Iniciado");

						OcultarNiveles();
					}
				}
				else
				{
					InstanciarNiveles();
				}
				
			}	
			else if(Singleton.GetInstance().slot == 2)
			{
				if(PlayerPrefs.GetInt ("two_estrellas3_6") > 0)
				{
					if(PlayerPrefs.HasKey("two_Terminado5"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("two_Terminado5","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
			}
		}

		else if(Singleton.GetInstance().FaseActual == 6)
		{
			if(Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.GetInt ("one_estrellas3_12") > 0)
				{
					if(PlayerPrefs.HasKey("one_Terminado6"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("one_Terminado6","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
				
			}	
			else if(Singleton.GetInstance().slot == 2)
			{
				if(PlayerPrefs.GetInt ("two_estrellas3_12") > 0)
				{
					if(PlayerPrefs.HasKey("two_Terminado6"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("two_Terminado6","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
			}
		}

		else if(Singleton.GetInstance().FaseActual == 7)
		{
			if(Singleton.GetInstance().slot == 1)
			{
				if(PlayerPrefs.GetInt ("one_estrellas7_6") > 0)
				{
					if(PlayerPrefs.HasKey("one_Terminado7"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("one_Terminado7","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
				
			}	
			else if(Singleton.GetInstance().slot == 2)
			{
				if(PlayerPrefs.GetInt ("two_estrellas7_6") > 0)
				{
					if(PlayerPrefs.HasKey("two_Terminado7"))
					{
						InstanciarNiveles();
					}

					else
					{
						PlayerPrefs.SetString("two_Terminado7","Iniciado");

						OcultarNiveles();
					}
				}

				else
				{
					InstanciarNiveles();
				}
			}
		}
	}

	void Update () {}

	/// <summary>
	/// Creates a copy of the level prefab for _stageSeleccionado at PosicionLevels with no rotation
	/// and keeps the reference in _nivelesInstanciados. Each call creates a new object; a stage
	/// outside 1 to 7 creates nothing, and the matching LevelsStage field must be assigned.
	/// </summary>
	public void InstanciarNiveles()
	{
		if(_stageSeleccionado == 1)
		{
			_nivelesInstanciados = (GameObject)Instantiate(LevelsStage1,PosicionLevels,Quaternion.identity);
		}

		else if(_stageSeleccionado == 2)
		{
			_nivelesInstanciados = (GameObject)Instantiate(LevelsStage2,PosicionLevels,Quaternion.identity);
		}
		
		else if(_stageSeleccionado == 3)
		{
			_nivelesInstanciados = (GameObject)Instantiate(LevelsStage3,PosicionLevels,Quaternion.identity);
		}

		else if(_stageSeleccionado == 4)
		{
			_nivelesInstanciados = (GameObject)Instantiate(LevelsStage4,PosicionLevels,Quaternion.identity);
		}

		else if(_stageSeleccionado == 5)
		{
			_nivelesInstanciados = (GameObject)Instantiate(LevelsStage5,PosicionLevels,Quaternion.identity);
		}

		else if(_stageSeleccionado == 6)
		{
			_nivelesInstanciados = (GameObject)Instantiate(LevelsStage6,PosicionLevels,Quaternion.identity);
		}

		else if(_stageSeleccionado == 7)
		{
			_nivelesInstanciados = (GameObject)Instantiate(LevelsStage7,PosicionLevels,Quaternion.identity);
		}
	}

	/// <summary>
	/// Shows the Hasterminado object in place of the level prefab and sets ocultar_atras; OnGUI
	/// resets that flag whenever it reaches its drawing branch.
	/// </summary>
	public void OcultarNiveles()
	{
		Hasterminado.SetActive(true);

		ocultar_atras = true;
	}

	/// <summary>
	/// Unity can call this several times per frame. The back button sits top right, sized by
	/// integer division of the screen size: at 1280x720 it is a 75-pixel square at x 1200, y 8.
	/// </summary>
	void OnGUI(){
		float ancho = Screen.width;
		float alto = Screen.height;
		
		
		// While either overlay screen is active the button is not drawn, so it cannot be pressed
		// through the overlay.
		if (pantalla_comprar.active || pantalla_valorar.active)
		{
			//No volvemos a llamar a los botones y  a este metodo
		}
		else
		{
			ocultar_atras = false;
			
			if(!ocultar_atras)
			{
				
				if (GUI.Button (new Rect(Screen.width - Screen.width/16, Screen.height/82, Screen.width /17, Screen.width /17),string.Empty,estilo_volver))
				{
					// The preload object is shown before the wait begins, so it stays visible for
					// the whole delay before the scene load.
					precarga.SetActive(true);
					
					StartCoroutine (iraEscena());
					
				}
				
			}


		
		}
	}
		
	/// <summary>
	/// These public methods only switch the overlay objects on or off; showing either one removes
	/// the back button on the next OnGUI pass.
	/// </summary>
	public void OcultarPantallaCompra()
	{
		pantalla_comprar.SetActive(false);
	}
	public void OcultarPantallaValorar()
	{
		pantalla_valorar.SetActive(false);
	}
	public void MostrarPantallaCompra()
	{
		pantalla_comprar.SetActive(true);
	}
	
	public void MostrarPantallaValorar()
	{
		pantalla_valorar.SetActive(true);
	}
	
	public  void MostrarPrecarga()
	{
		
		precarga.SetActive(true);
		
	}
	
	/// <summary>
	/// Waits 1.4 seconds, then loads the menu scene. Leaving from the stagereto scene also calls
	/// SetFaseActual(1) before the load.
	/// </summary>
	IEnumerator iraEscena()
	{
		yield return new WaitForSeconds(1.4f);

		if(Application.loadedLevelName == "stagereto")
		{
			Singleton.GetInstance().SetFaseActual(1);

			Application.LoadLevel("menu");
		}

		else
		{
			Application.LoadLevel("menu");
		}
		
	}
	
}
