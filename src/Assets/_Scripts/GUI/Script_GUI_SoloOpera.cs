/*
 * Draws the current exercise of each arithmetic scene as pictures and text with Unity's
 * immediate-mode GUI. Start and Update find the per-mode components on iagame by scene name. They
 * copy the exercise text into Operacion and turn operands, series values or results into textures
 * and counts kept in fields. OnGUI, which Unity runs after Update in a frame, reads only those
 * fields: it picks a size band from the screen height, then a layout for the scene. MostrarSexto
 * and NoMostrarSexto flip the flag that chooses between the last series item and a question-mark
 * image.
 */
using UnityEngine;


public class Script_GUI_SoloOpera : MonoBehaviour {

	
	/// <summary>
	/// Screen.width is an int, so the division truncates before the value becomes a float: at 1280
	/// pixels wide espacioini is 42, not 42.67. espacioini is the left margin from which every
	/// non-series layout in OnGUI is offset.
	/// </summary>
	float espacio = Screen.width / 20; 
	float espacioini = Screen.width / 30;
	
	/// <summary>
	/// Drawers for the two groups of the identification exercise. Start takes them from
	/// Dibujacantidad1 and Dibujacantidad2 in identification scenes, and OnGUI calls them there on
	/// each GUI event.
	/// </summary>
	public Script_dibujalaoperacion dibujalaoperacion1_script; 
	public Script_dibujalaoperacion2 dibujalaoperacion2_script; 
	
		
	public GameObject Dibujacantidad1; 
	public GameObject Dibujacantidad2; 
	/// <summary>
	/// Two counts that Update sets so that, for results 1 to 16, they add up to the identification
	/// result; OnGUI passes them to the two drawers.
	/// </summary>
	public int cantidadidentifica1;
	public int cantidadidentifica2; 

	
	/// <summary>
	/// Update chooses these textures each frame and OnGUI draws them. DibujoOperacion and
	/// DibujoOperacion1 hold the two operands, DibujoOperacion1 to DibujoOperacion6 the six series
	/// items, and DibujoMas the image between the operands. A value outside a mapped range leaves
	/// the texture from an earlier frame in place.
	/// </summary>
	Texture2D DibujoOperacion;
	Texture2D DibujoOperacion1;
	Texture2D DibujoOperacion2;
	Texture2D DibujoOperacion3;
	Texture2D DibujoOperacion4;
	Texture2D DibujoOperacion5;
	Texture2D DibujoOperacion6;
	/// <summary>
	/// Drawn in the sixth series slot while mostrar_numserie is false.
	/// </summary>
	public Texture2D interrogacion;
	Texture2D DibujoMas;
	
	/// <summary>
	/// Inspector textures indexed by number: Update assigns operaciondibujoN when the value it maps
	/// equals N, for N from 1 to 8 in sums and subtractions and from 1 to 10 in series.
	/// </summary>
	public Texture2D operaciondibujo1;
	public Texture2D operaciondibujo2; 
	public Texture2D operaciondibujo3; 
	public Texture2D operaciondibujo4; 
	public Texture2D operaciondibujo5; 
	public Texture2D operaciondibujo6; 
	public Texture2D operaciondibujo7; 
	public Texture2D operaciondibujo8; 
	public Texture2D operaciondibujo9; 
	public Texture2D operaciondibujo10; 
	public Texture2D operaciondibujo11;
	public Texture2D operaciondibujo12;
	public Texture2D operaciondibujo13;
	public Texture2D operaciondibujo14;
	public Texture2D operaciondibujo15;
	public Texture2D operaciondibujo16;
	
	/// <summary>
	/// Update uses manzana1 as the middle image on early sum and subtraction levels, manzana3 for
	/// all three images on later levels, and manzana2 when an identification result is 1.
	/// </summary>
	public Texture2D manzana1;
	public Texture2D manzana2;
	public Texture2D manzana3;
	public Texture2D manzana4;
	public Texture2D manzana5;
	public Texture2D manzana6;
	public Texture2D manzana7;	
	public Texture2D manzana8; 
	public Texture2D manzana9; 
	
	public Texture2D pera0;
	public Texture2D pera1; 
	public Texture2D pera2; 
	public Texture2D pera3; 
	public Texture2D pera4; 
	public Texture2D pera5; 
	public Texture2D pera6; 
	public Texture2D pera7; 
	public Texture2D pera8; 
	public Texture2D pera9;
	/// <summary>
	/// Copied each frame from the identification or series checker. It is compared with whole
	/// numbers, so only an exact integral value selects a case.
	/// </summary>
	public float resultadoreal;
	//inicializo la variable donde voy a guardar el minuendo y la resta
	public float minuendo = 0f;
	/// <summary>
	/// minuendo and sustraendo are overwritten each frame with Operando1 and Operando2 of the
	/// matching checker, in sum scenes as well as subtraction scenes.
	/// </summary>
	public float sustraendo = 0f;
	/// <summary>
	/// The five visible series values, copied each frame in series scenes and mapped onto
	/// DibujoOperacion1 to DibujoOperacion5.
	/// </summary>
	public float serie01;
	public float serie02;
	public float serie03;
	public float serie04;
	public float serie05;
	/// <summary>
	/// Current subtraction and sum levels. Below 12 the operands are drawn as pictures, otherwise
	/// as text.
	/// </summary>
	public int nivelilloResta;
	public int nivelilloSuma;
	/// <summary>
	/// Holds the per-mode Ongui, Chequeo and level components. Every scene branch in Start and
	/// Update reads from it, so it must be assigned in those scenes.
	/// </summary>
	public GameObject iagame;
	/// <summary>
	/// Read by the series layouts in OnGUI and toggled by MostrarSexto and NoMostrarSexto.
	/// </summary>
	public bool mostrar_numserie;
	public Ongui_multi ongui_multi; 
	public Ongui ongui_suma;
	public Ongui_resta ongui_resta;
	public Ongui_identifica ongui_identifica;
	public Ongui_series ongui_series;
	public Ongui_divi ongui_divi;
	/// <summary>
	/// OnGUI uses estiloOpera_muybajo below 430 pixels of height, estiloOpera_bajo below 620,
	/// estiloOpera_medio below 765 and for every series layout, and estiloOpera_alto for taller
	/// screens.
	/// </summary>
	public GUIStyle estiloOpera_muybajo;//campo de tamaño muy bajo estilo operación
	public GUIStyle estiloOpera_bajo;//campo de tamaño bajo estilo operación
	public GUIStyle estiloOpera_medio;//campo de tamaño medio estilo operación
	public GUIStyle estiloOpera_alto;//campo de tamaño alto estilo operación
	
	public GUIStyle estiloTexto_bajo; //campo de tamaño bajo estilo texto
	public GUIStyle estiloTexto_medio; //campo de tamaño medio estilo texto
	public GUIStyle estiloTexto_alto; //campo de tamaño alto estilo texto
	public GUIStyle estiloOcultarOpera;//botón de ocultar la operación
	
	public Chequeo_multi chequeo;
	/// <summary>
	/// Text drawn on the exercise button, copied from the mode's Ongui component. It is cleared on
	/// picture levels and in identification and series scenes so only the images show.
	/// </summary>
	public string Operacion;
	public IaMulti iamulti; 
	public Multi_nivel niveldeMulti;  
	public Chequeo_divi chequeo_divi; 
	public Chequeo_series chequeo_series;
	public Chequeo_identifica chequeo_identifica; 
	public Chequeo chequeo_suma;
	public Chequeo_resta chequeo_resta;
	public IaDivi iadivi;
	public IaIdentifica iaidentifica;
	public  Identifica_nivel niveldeIdentifica; 
	public  Resta_nivel niveldeResta; 
	public  Suma_nivel niveldeSuma; 
	public Divi_nivel niveldeDivi;
	public float Screensize_horizontal = Screen.width;
	public float Screensize_vertical = Screen.height;	 
	private int numeroBotones;
	public Texture2D btnWinScreen;
	public Texture2D btnLoseScreen;
	public  Texture2D btnOcultarOpera; 
	 
	
	private bool Final_lose;
	private bool Final_win;
	private bool Ocultar_pregunta;

	
	/// <summary>
	/// Runs for each GUI event, after Update in a frame, so it draws whatever textures and counts
	/// Update last chose. The screen height picks one of five bands with fixed pixel sizes, and the
	/// scene name picks the layout within it. Example: a screen 600 pixels high fails the 430 test
	/// and passes the 620 test, so a sum gets the 420 by 154 button and 141-pixel operand images.
	/// </summary>
	void OnGUI()
	{
		
		//REDIMENSIONADO dependiendo del Tamaño de la pantalla
		float width = Screen.width;
		float height = Screen.height;

		if(height< 430)
		{

			if(Application.loadedLevelName == "Calcula_series"|| Application.loadedLevelName == "Calcula_series_reto")
			{
				
				// The click result is ignored; the button only frames the Operacion text in its
				// style. Series layouts use fixed pixel positions instead of espacioini.
				if(GUI.Button(new Rect(12f, Screen.height/3f, 297f, 55f),Operacion,estiloOpera_medio))
				{
					
				}
				
				// Five series items side by side at one height. The sixth slot holds either the
				// answer or the question mark.
				GUI.DrawTexture(new Rect(40f, Screen.height/2.75f, 38f, 38f), DibujoOperacion1);
				GUI.DrawTexture(new Rect(81f, Screen.height/2.75f, 38f, 38f), DibujoOperacion2);
				GUI.DrawTexture(new Rect(122f, Screen.height/2.75f, 38f, 38f), DibujoOperacion3);
				GUI.DrawTexture(new Rect(163f, Screen.height/2.75f, 38f, 38f), DibujoOperacion4);
				GUI.DrawTexture(new Rect(204f, Screen.height/2.75f, 38f, 38f), DibujoOperacion5);
				if(mostrar_numserie == true)
				{
						GUI.DrawTexture(new Rect(248f, Screen.height/2.75f, 38f, 38f), DibujoOperacion6);	
						// Logs on every GUI event while the answer is shown, which can be several
						// times a frame.
						Debug.Log("se tiene que dibujar");
					
				}
				else
				{
					GUI.DrawTexture(new Rect(250f, Screen.height/2.7f, 32f, 32f), interrogacion);
				}
				
			}
			else if(Application.loadedLevelName == "Calcula_identifica"|| Application.loadedLevelName == "Calcula_identifica_reto")
			{
					// Called from OnGUI so the drawers can issue GUI calls during this event; the
					// counts are the split Update made of the result.
					dibujalaoperacion1_script.Dibujalaopera(cantidadidentifica1);
					dibujalaoperacion2_script.Dibujalaopera(cantidadidentifica2);
			}
			else if(Application.loadedLevelName== "Calcula_sumas" || Application.loadedLevelName== "Calcula_sumas_reto"|| Application.loadedLevelName== "Calcula_divi" || Application.loadedLevelName== "Calcula_divi_reto")
			{
				
				// Sums and divisions share this layout: left operand, middle image, right operand.
				// Each is placed from espacioini and a fraction of the screen height.
				if(GUI.Button(new Rect(espacioini-18f,Screen.height/3f,252f,92f),Operacion,estiloOpera_muybajo))
				{
				}
				
				// Screen.height/3.35f puts the operand images a little above the button's top at
				// height/3: at 400 pixels high, 119.4 against 133.3.
				GUI.DrawTexture(new Rect(espacioini+6f,Screen.height/3.35f, 85f,85f),DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+92f,Screen.height/2.4f,35f,36f),DibujoMas );
				GUI.DrawTexture(new Rect(espacioini+132f,Screen.height/3.35f, 84f,84f),DibujoOperacion1 );
				
				
			}
			else if(Application.loadedLevelName== "Calcula_restas" || Application.loadedLevelName== "Calcula_restas_reto")
			{
				
				// Same button as sums. Only the middle image is placed differently, a little
				// further right and lower.
				if(GUI.Button(new Rect(espacioini-18f,Screen.height/3f,252f,92f),Operacion,estiloOpera_muybajo))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+12f,Screen.height/3.35f, 84f,84f) ,DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+97f,Screen.height/2.7f,35f,35f),DibujoMas);
				GUI.DrawTexture(new Rect(espacioini+132f,Screen.height/3.35f, 84f,84f),DibujoOperacion1 );
			}
			else
			{
				
				// Multiplication and any scene not named above: one image inside the button.
				// Screen.height/3 here is integer division, so 400 pixels high gives 133.
				if(GUI.Button(new Rect(espacioini,Screen.height/3,252f,92f),Operacion,estiloOpera_muybajo))
				{
				}
				

				// The single image is offset 76 pixels into the 252-pixel button and drawn at
				// height/2.65.
				GUI.DrawTexture(new Rect(espacioini+76f,Screen.height/2.65f, 84f,84f), DibujoOperacion);
				
				
			}
		

			
		

		}	

		else if(height< 620)
		{

			// Second band, from 430 up to 620 pixels high: the same five layouts with larger fixed
			// sizes.
			if(Application.loadedLevelName == "Calcula_series"|| Application.loadedLevelName == "Calcula_series_reto")
			{
				
				// The series button spans 620 pixels starting at x 0, independent of espacioini.
				if(GUI.Button(new Rect(0f, 160f, 620f, 154f), Operacion, estiloOpera_medio))
				{
					
				}
				
				GUI.DrawTexture(new Rect(50f, 200f, 80f, 80f), DibujoOperacion1);
				GUI.DrawTexture(new Rect(145f, 200f, 80f, 80f), DibujoOperacion2);
				GUI.DrawTexture(new Rect(230f, 200f, 80f, 80f), DibujoOperacion3);
				GUI.DrawTexture(new Rect(320f, 200f, 80f, 80f), DibujoOperacion4);
				GUI.DrawTexture(new Rect(405f, 200f, 80f, 80f), DibujoOperacion5);
				if(mostrar_numserie == true)
				{
						GUI.DrawTexture(new Rect(495f, 200f, 80f, 80f), DibujoOperacion6);	
						Debug.Log("se tiene que dibujar");
					
				}
				else
				{
					GUI.DrawTexture(new Rect(500f, 170f, 68f, 118f), interrogacion);
				}
				
			}
			else if(Application.loadedLevelName == "Calcula_identifica"|| Application.loadedLevelName == "Calcula_identifica_reto")
			{
					dibujalaoperacion1_script.Dibujalaopera(cantidadidentifica1);
					dibujalaoperacion2_script.Dibujalaopera(cantidadidentifica2);
			}
			else if(Application.loadedLevelName== "Calcula_sumas" || Application.loadedLevelName== "Calcula_sumas_reto"|| Application.loadedLevelName== "Calcula_divi" || Application.loadedLevelName== "Calcula_divi_reto")
			{
				
				// The band below 620 pixels switches to estiloOpera_bajo and 141-pixel operands.
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,420f,154f),Operacion,estiloOpera_bajo))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+10f,Screen.height/3.35f, 141f,141f),DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+153f,Screen.height/2.4f,59f,59f),DibujoMas );
				GUI.DrawTexture(new Rect(espacioini+220f,Screen.height/3.35f, 141f,141f),DibujoOperacion1 );
				
				
			}
			else if(Application.loadedLevelName== "Calcula_restas" || Application.loadedLevelName== "Calcula_restas_reto")
			{
				
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,420f,154f),Operacion,estiloOpera_bajo))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+20f,Screen.height/3.35f, 141f,141f) ,DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+163f,Screen.height/2.7f,59f,59f),DibujoMas);
				GUI.DrawTexture(new Rect(espacioini+220f,Screen.height/3.35f, 141f,141f),DibujoOperacion1 );
			}
			else
			{
				
				// Here the parentheses around Screen.height/3 do not change the integer division.
				if(GUI.Button(new Rect(espacioini,(Screen.height/3),420f,154f),Operacion,estiloOpera_bajo))
				{
				}
				

				GUI.DrawTexture(new Rect(espacioini+128f,Screen.height/2.65f, 141f,141f), DibujoOperacion);
				
				
			}
		

			
		

		}

		else if(height< 765)
		{

			// Third band, from 620 up to 765 pixels high.
			if(Application.loadedLevelName == "Calcula_series"|| Application.loadedLevelName == "Calcula_series_reto")
			{
				
				// The negative x starts the series button 24 pixels left of the screen edge.
				if(GUI.Button(new Rect(-24f, 190f, 940f, 230f), Operacion, estiloOpera_medio))
				{
					
				}
				
				GUI.DrawTexture(new Rect(60f, 240f, 120f, 120f), DibujoOperacion1);
				GUI.DrawTexture(new Rect(190f, 240f, 120f, 120f), DibujoOperacion2);
				GUI.DrawTexture(new Rect(330f, 240f, 120f, 120f), DibujoOperacion3);
				GUI.DrawTexture(new Rect(460f, 240f, 120f, 120f), DibujoOperacion4);
				GUI.DrawTexture(new Rect(590f, 240f, 120f, 120f), DibujoOperacion5);
				if(mostrar_numserie == true)
				{
						GUI.DrawTexture(new Rect(725f, 240f, 120f, 120f), DibujoOperacion6);	
						Debug.Log("se tiene que dibujar");
					
				}
				else
				{
					GUI.DrawTexture(new Rect(740f, 240f, 78f, 128f), interrogacion);
				}
				
			}
			else if(Application.loadedLevelName == "Calcula_identifica"|| Application.loadedLevelName == "Calcula_identifica_reto")
			{
					dibujalaoperacion1_script.Dibujalaopera(cantidadidentifica1);
					dibujalaoperacion2_script.Dibujalaopera(cantidadidentifica2);
			}
			else if(Application.loadedLevelName== "Calcula_sumas" || Application.loadedLevelName== "Calcula_sumas_reto"|| Application.loadedLevelName== "Calcula_divi" || Application.loadedLevelName== "Calcula_divi_reto")
			{
				
				// 230-pixel operands, with a separation of 290 pixels between the left edges of
				// the two operands.
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,600f,220f),Operacion,estiloOpera_medio))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+20f,Screen.height/3.65f, 230f,230f),DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+233f,Screen.height/2.5f,85f,85f),DibujoMas );
				GUI.DrawTexture(new Rect(espacioini+310f,Screen.height/3.65f, 230f,230f),DibujoOperacion1 );
				
				
			}
			else if(Application.loadedLevelName== "Calcula_restas" || Application.loadedLevelName== "Calcula_restas_reto")
			{
				
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,600f,220f),Operacion,estiloOpera_medio))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+20f,Screen.height/3.65f, 230f,230f) ,DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+243f,Screen.height/2.6f,85f,85f),DibujoMas);
				GUI.DrawTexture(new Rect(espacioini+310f,Screen.height/3.65f, 230f,230f),DibujoOperacion1 );
			}
			else
			{
				
				if(GUI.Button(new Rect(espacioini,(Screen.height/3),600f,220f),Operacion,estiloOpera_medio))
				{
				}
				

				GUI.DrawTexture(new Rect(espacioini+128f,Screen.height/2.65f, 230f,230f), DibujoOperacion);
				
				
			}
		

			
		

		}	
		else if(height< 1015)
		{	
			// Fourth band, from 765 up to 1015 pixels high.
			if(Application.loadedLevelName == "Calcula_series"|| Application.loadedLevelName == "Calcula_series_reto")
			{
				
				if(GUI.Button(new Rect(30f, 300f, 900f, 220f), Operacion, estiloOpera_medio))
				{
					
				}
				
				GUI.DrawTexture(new Rect(100f, 350f, 110f, 110f), DibujoOperacion1);
				GUI.DrawTexture(new Rect(230f, 350f, 110f, 110f), DibujoOperacion2);
				GUI.DrawTexture(new Rect(360f, 350f, 110f, 110f), DibujoOperacion3);
				GUI.DrawTexture(new Rect(490f, 350f, 110f, 110f), DibujoOperacion4);
				GUI.DrawTexture(new Rect(620f, 350f, 110f, 110f), DibujoOperacion5);
				if(mostrar_numserie == true)
				{
						GUI.DrawTexture(new Rect(750f, 350f, 110f, 110f), DibujoOperacion6);	
						Debug.Log("se tiene que dibujar");
					
				}
				else
				{
					GUI.DrawTexture(new Rect(760f, 360f, 78f, 128f), interrogacion);
				}
				
			}
			else if(Application.loadedLevelName == "Calcula_identifica"|| Application.loadedLevelName == "Calcula_identifica_reto")
			{
					dibujalaoperacion1_script.Dibujalaopera(cantidadidentifica1);
					dibujalaoperacion2_script.Dibujalaopera(cantidadidentifica2);
			}
			else if(Application.loadedLevelName== "Calcula_sumas" || Application.loadedLevelName== "Calcula_sumas_reto"|| Application.loadedLevelName== "Calcula_divi" || Application.loadedLevelName== "Calcula_divi_reto")
			{
				
				// From this band on, the sum, division, subtraction and fallback buttons use
				// estiloOpera_alto.
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,740f,275f),Operacion,estiloOpera_alto))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+40f,Screen.height/3.65f, 267f,267f),DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+283f,Screen.height/2.6f,106f,106f),DibujoMas );
				GUI.DrawTexture(new Rect(espacioini+380f,Screen.height/3.65f, 267f,267f),DibujoOperacion1 );
				
				
			}
			else if(Application.loadedLevelName== "Calcula_restas" || Application.loadedLevelName== "Calcula_restas_reto")
			{
				
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,740f,275f),Operacion,estiloOpera_alto))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+40f,Screen.height/3.65f, 267f,267f) ,DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+293f,Screen.height/2.6f,106f,106f),DibujoMas);
				GUI.DrawTexture(new Rect(espacioini+380f,Screen.height/3.65f, 267f,267f),DibujoOperacion1 );
			}
			else
			{
				
				if(GUI.Button(new Rect(espacioini, (Screen.height/3),740f,275f),Operacion,estiloOpera_alto))
				{
				}
				

				GUI.DrawTexture(new Rect(espacioini+128f,Screen.height/2.65f, 267f,267f), DibujoOperacion);
				
				
			}
		

			
		

		}	
		
		else
		{
		
			// Largest band, for screens 1015 pixels or taller. The sizes here are the largest of
			// all bands.
			if(Application.loadedLevelName == "Calcula_series"|| Application.loadedLevelName == "Calcula_series_reto")
			{
				
				// The series button starts 50 pixels off the left edge and spans 1512 pixels.
				if(GUI.Button(new Rect(-50f, 420f, 1512f, 370f), Operacion, estiloOpera_medio))
				{
					
				}
				
				GUI.DrawTexture(new Rect(95f, 510f, 185f, 185f), DibujoOperacion1);
				GUI.DrawTexture(new Rect(316f, 510f, 185f, 185f), DibujoOperacion2);
				GUI.DrawTexture(new Rect(520f, 510f, 185f, 185f), DibujoOperacion3);
				GUI.DrawTexture(new Rect(734f, 510f, 185f, 185f), DibujoOperacion4);
				GUI.DrawTexture(new Rect(940f, 510f, 185f, 185f), DibujoOperacion5);
				if(mostrar_numserie == true)
				{
						GUI.DrawTexture(new Rect(1140f, 510f, 185f, 185f), DibujoOperacion6);	
						Debug.Log("se tiene que dibujar");
					
				}
				else
				{
					GUI.DrawTexture(new Rect(1209f, 510f, 109f, 179f), interrogacion);
				}
				
			}
			else if(Application.loadedLevelName == "Calcula_identifica"|| Application.loadedLevelName == "Calcula_identifica_reto")
			{
					dibujalaoperacion1_script.Dibujalaopera(cantidadidentifica1);
					dibujalaoperacion2_script.Dibujalaopera(cantidadidentifica2);
			}
			else if(Application.loadedLevelName== "Calcula_sumas" || Application.loadedLevelName== "Calcula_sumas_reto"|| Application.loadedLevelName== "Calcula_divi" || Application.loadedLevelName== "Calcula_divi_reto")
			{
				
				///Label
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,1036f,385f),Operacion,estiloOpera_alto))
				{
				}
				
				// 374-pixel operands with a 149-pixel middle image between them.
				GUI.DrawTexture(new Rect(espacioini+60f,Screen.height/3.65f, 374f,374f) ,DibujoOperacion );
				GUI.DrawTexture(new Rect(espacioini+454f,Screen.height/2.6f,149f,149f),DibujoMas );
				GUI.DrawTexture(new Rect(espacioini+610f,Screen.height/3.65f, 374f,374f),DibujoOperacion1 );
				
				
			}
			else if(Application.loadedLevelName== "Calcula_restas" || Application.loadedLevelName== "Calcula_restas_reto")
			{
				    ///Label
				if(GUI.Button(new Rect(espacioini-30f,Screen.height/3f,1036f,385f),Operacion,estiloOpera_alto))
				{
				}
				
				//Restando
				GUI.DrawTexture(new Rect(espacioini+60f,Screen.height/3.65f, 374f,374f) ,DibujoOperacion );
				//Signo Menos
				GUI.DrawTexture(new Rect(espacioini+454f,Screen.height/2.6f,149f,149f),DibujoMas );
				//Restando
				GUI.DrawTexture(new Rect(espacioini+610f,Screen.height/3.65f, 374f,374f),DibujoOperacion1 );
			}
			else
			{
				// The single fallback image is offset 179 pixels to sit inside the 1036-pixel
				// button.
				if(GUI.Button(new Rect(espacioini,Screen.height/3,1036f,385f),Operacion,estiloOpera_alto))
				{
				}
				
				GUI.DrawTexture(new Rect(espacioini+179f,Screen.height/2.65f, 374f,374f), DibujoOperacion);
				
				
			}
		}//cierra el ultimo else de la resolucion 1920
	}//Fin OnGUI

	
	/// <summary>
	/// Caches component references once for the scene. The multiplication checker, AI and level
	/// come from this object and the other components from iagame. Identification scenes also take
	/// the two drawers, which OnGUI needs before it first calls them. Series scenes set nothing
	/// here and rely on Update.
	/// </summary>
	void Start () 
	{
		chequeo = GetComponent<Chequeo_multi>();
		iamulti = GetComponent<IaMulti>();
		niveldeMulti = GetComponent<Multi_nivel>();

		// Only the branch matching the loaded scene runs. Its Operacion value is replaced again in
		// the first Update.
		if(Application.loadedLevelName == "Calcula_multi"|| Application.loadedLevelName == "Calcula_multi_reto")
		{
			ongui_multi  = iagame.GetComponent<Ongui_multi>();
			Operacion = ongui_multi.Operacion;
		}
		else if(Application.loadedLevelName == "Calcula_sumas"|| Application.loadedLevelName == "Calcula_sumas_reto")
		{
			ongui_suma = iagame.GetComponent<Ongui>();
			chequeo_suma = iagame.GetComponent<Chequeo>();
			Operacion = ongui_suma.Operacion;
			
		}
		else if(Application.loadedLevelName == "Calcula_restas" || Application.loadedLevelName== "Calcula_restas_reto")
		{
			ongui_resta = iagame.GetComponent<Ongui_resta>();
			chequeo_resta = iagame.GetComponent<Chequeo_resta>();
			Operacion = ongui_resta.Operacion;
			
		}
		else if(Application.loadedLevelName == "Calcula_identifica" || Application.loadedLevelName == "Calcula_identifica_reto")
		{
			ongui_identifica= iagame.GetComponent<Ongui_identifica>();
			Operacion = ongui_identifica.Operacion;
			// Dibujacantidad1 and Dibujacantidad2 must carry these components, or OnGUI's
			// identification calls have no target.
			dibujalaoperacion1_script = Dibujacantidad1.GetComponent<Script_dibujalaoperacion>();
			dibujalaoperacion2_script = Dibujacantidad2.GetComponent<Script_dibujalaoperacion2>();
			
		}
			else if(Application.loadedLevelName == "Calcula_divi"|| Application.loadedLevelName == "Calcula_divi_reto")
		{
			ongui_divi = iagame.GetComponent<Ongui_divi>();
			Operacion = ongui_divi.Operacion;
			
		}

	}//Fin Start
 
	
	/// <summary>
	/// Refreshes everything OnGUI draws, once per frame. Each branch fetches its components from
	/// iagame again with GetComponent before copying text and values. A scene that matches no
	/// branch changes nothing.
	/// </summary>
	void Update () 
	{   
	
		if(Application.loadedLevelName== "Calcula_multi" || Application.loadedLevelName== "Calcula_multi_reto")
		{
			ongui_multi = iagame.GetComponent<Ongui_multi>();
			Operacion = ongui_multi.Operacion;
			
			

			}
		else if(Application.loadedLevelName== "Calcula_divi" || Application.loadedLevelName== "Calcula_divi_reto")
		{
			// In division scenes only the text is refreshed; this method picks no textures for
			// them.
			ongui_divi = iagame.GetComponent<Ongui_divi>();
			Operacion = ongui_divi.Operacion;
			
		}
		else if(Application.loadedLevelName== "Calcula_sumas" || Application.loadedLevelName== "Calcula_sumas_reto")
		{
			ongui_suma = iagame.GetComponent<Ongui>();
			Operacion = ongui_suma.Operacion;


			// Operando1 and Operando2 of the sum checker are read every frame, so the images
			// follow a new exercise on the next frame.
			chequeo_suma = iagame.GetComponent<Chequeo>();
			
			minuendo= chequeo_suma.Operando1; //asigno a la variable minuendo el valor en el script chequeo.cs
			sustraendo = chequeo_suma.Operando2; //asigno a la variable sustraendo el valor en el script chequeo.cs


			niveldeSuma = iagame.GetComponent<Suma_nivel>();
			nivelilloSuma = niveldeSuma.GetNivelSumas();
			// Example: level 5 with Operando1 = 3 and Operando2 = 5 clears the text and sets
			// DibujoOperacion to operaciondibujo3 and DibujoOperacion1 to operaciondibujo5. An
			// operand outside 1 to 8, or one that is not whole, keeps the previous frame's
			// texture.
			if(nivelilloSuma<12) //si estoy en niveles de 1 al 12 dibujo las manzanas
			{
				DibujoMas = manzana1;
				Operacion = string.Empty;
				// Minuendo
				if(minuendo == 1f)
				{
					DibujoOperacion = operaciondibujo1;
				}
				else if(minuendo == 2f)
				{
					DibujoOperacion = operaciondibujo2;
				}
				else if(minuendo == 3f)
				{
					DibujoOperacion = operaciondibujo3;
				}
				else if(minuendo == 4f)
				{
					DibujoOperacion = operaciondibujo4;
				}
				else if(minuendo == 5f)
				{
					DibujoOperacion = operaciondibujo5;
				}
				else if(minuendo == 6f)
				{
					DibujoOperacion = operaciondibujo6;
				}
				else if(minuendo == 7f)
				{
					DibujoOperacion = operaciondibujo7;
				}
				else if(minuendo == 8f)
				{
					DibujoOperacion = operaciondibujo8;
				}

				if(sustraendo == 1f)
				{
					DibujoOperacion1 = operaciondibujo1;
				}
				else if(sustraendo == 2f)
				{
					DibujoOperacion1 = operaciondibujo2;
				}
				else if(sustraendo == 3f)
				{
					DibujoOperacion1 = operaciondibujo3;
				}
				else if(sustraendo == 4f)
				{
					DibujoOperacion1 = operaciondibujo4;
				}
				else if(sustraendo == 5f)
				{
					DibujoOperacion1 = operaciondibujo5;
				}
				else if(sustraendo == 6f)
				{
					DibujoOperacion1 = operaciondibujo6;
				}
				else if(sustraendo == 7f)
				{
					DibujoOperacion1 = operaciondibujo7;
				}
				else if(sustraendo == 8f)
				{
					DibujoOperacion1 = operaciondibujo8;
				}

			}
			else	//o si estoy en los niveles de sep+8 uso la misma carita de operacion que en los niveles 1al 12
			{
				// From level 12 on, all three images are manzana3 and Operacion keeps the text
				// from ongui_suma, so the exercise is read as text.
				DibujoOperacion = manzana3;
				DibujoOperacion1 = manzana3; 
				DibujoMas = manzana3;
			}
			
			
			
		
			}//Fin if Suumas
		
		else if(Application.loadedLevelName== "Calcula_restas" || Application.loadedLevelName== "Calcula_restas_reto")
		{
			ongui_resta = iagame.GetComponent<Ongui_resta>();
			chequeo_resta = iagame.GetComponent<Chequeo_resta>();
			Operacion = ongui_resta.Operacion;
			
			
			minuendo= chequeo_resta.Operando1; //asigno a la variable minuendo el valor en el script chequeo.cs
			sustraendo = chequeo_resta.Operando2; //asigno a la variable sustraendo el valor en el script chequeo.cs

			niveldeResta = iagame.GetComponent<Resta_nivel>();
            nivelilloResta = niveldeResta.GetNivelRestas();
			// Same mapping as the sum branch, using the subtraction checker's operands and level.
			if(nivelilloResta<12) //si estoy en niveles de 1 al 12 dibujo las manzanas
			{
				DibujoMas = manzana1;
				Operacion = string.Empty;
				// Minuendo
				if(minuendo == 1f)
				{
					DibujoOperacion = operaciondibujo1;
				}
				else if(minuendo == 2f)
				{
					DibujoOperacion = operaciondibujo2;
				}
				else if(minuendo == 3f)
				{
					DibujoOperacion = operaciondibujo3;
				}
				else if(minuendo == 4f)
				{
					DibujoOperacion = operaciondibujo4;
				}
				else if(minuendo == 5f)
				{
					DibujoOperacion = operaciondibujo5;
				}
				else if(minuendo == 6f)
				{
					DibujoOperacion = operaciondibujo6;
				}
				else if(minuendo == 7f)
				{
					DibujoOperacion = operaciondibujo7;
				}
				else if(minuendo == 8f)
				{
					DibujoOperacion = operaciondibujo8;
				}

				if(sustraendo == 1f)
				{
					DibujoOperacion1 = operaciondibujo1;
				}
				else if(sustraendo == 2f)
				{
					DibujoOperacion1 = operaciondibujo2;
				}
				else if(sustraendo == 3f)
				{
					DibujoOperacion1 = operaciondibujo3;
				}
				else if(sustraendo == 4f)
				{
					DibujoOperacion1 = operaciondibujo4;
				}
				else if(sustraendo == 5f)
				{
					DibujoOperacion1 = operaciondibujo5;
				}
				else if(sustraendo == 6f)
				{
					DibujoOperacion1 = operaciondibujo6;
				}
				else if(sustraendo == 7f)
				{
					DibujoOperacion1 = operaciondibujo7;
				}
				else if(sustraendo == 8f)
				{
					DibujoOperacion1 = operaciondibujo8;
				}	
				
				
			}
			else	//o si estoy en los niveles de sep+8 uso la misma carita de operacion que en los niveles 1al 12
			{
				DibujoOperacion = manzana3;
				DibujoOperacion1 = manzana3; 
				DibujoMas = manzana3;
				
			}
																			
		}//Fin if Resta
		else if(Application.loadedLevelName == "Calcula_identifica" || Application.loadedLevelName == "Calcula_identifica_reto")
		{
			// The text is cleared because this mode is drawn only by the two drawers.
			ongui_identifica= iagame.GetComponent<Ongui_identifica>();
			Operacion = string.Empty;
			chequeo_identifica = iagame.GetComponent<Chequeo_identifica>();
			resultadoreal = chequeo_identifica.resultado;
			
			
			// Splits the result into two counts that always add up to it; the first is larger or
			// equal except at 11. Example: 7 gives 4 and 3, 10 gives 5 and 5, 11 gives 5 and 6. A
			// result outside 1 to 16 keeps the previous counts.
			if(resultadoreal==1)
			{
				cantidadidentifica1 = 1; 
				cantidadidentifica2 = 0; 
				// This is the only case that also changes DibujoOperacion1.
				DibujoOperacion1 = manzana2;
				
				
			}
			else if(resultadoreal == 2)
			{
				cantidadidentifica1 = 1; 
				cantidadidentifica2 = 1; 
				
			}
			else if(resultadoreal == 3)
			{
				cantidadidentifica1 = 2; 
				cantidadidentifica2 = 1; 
				
			}
			else if(resultadoreal == 4)
			{
				cantidadidentifica1 = 2; 
				cantidadidentifica2 = 2; 
				
			}
			else if(resultadoreal == 5)
			{
				cantidadidentifica1 = 3; 
				cantidadidentifica2 = 2; 
				
			}
			else if(resultadoreal == 6)
			{
				cantidadidentifica1 = 3; 
				cantidadidentifica2 = 3; 
				
			}
			else if(resultadoreal == 7)
			{
				cantidadidentifica1 = 4; 
				cantidadidentifica2 = 3; 
				
			}
			else if(resultadoreal == 8)
			{
				cantidadidentifica1 = 4; 
				cantidadidentifica2 = 4; 
				
			}
			else if(resultadoreal == 9)
			{
				cantidadidentifica1 = 5; 
				cantidadidentifica2 = 4; 
				
			}
			else if(resultadoreal == 10)
			{
				cantidadidentifica1 = 5; 
				cantidadidentifica2 = 5; 
				
			}
			else if(resultadoreal == 11)
			{
				cantidadidentifica1 = 5; 
				cantidadidentifica2 = 6; 
			
			}
			else if(resultadoreal == 12)
			{
				cantidadidentifica1 = 6; 
				cantidadidentifica2 = 6; 
				
			}
			else if(resultadoreal == 13)
			{
				cantidadidentifica1 = 7; 
				cantidadidentifica2 = 6;
				
			}
			else if(resultadoreal == 14)
			{
				cantidadidentifica1 = 7; 
				cantidadidentifica2 = 7; 
				
			}
			else if(resultadoreal == 15)
			{
				cantidadidentifica1 = 8; 
				cantidadidentifica2 = 7; 
				
			}
			else if(resultadoreal == 16)
			{
				cantidadidentifica1 = 8; 
				cantidadidentifica2 = 8; 
				
			}
		}//Fin Identifica
		else if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
		{
			// The series checker supplies both the hidden answer and the five visible values, read
			// fresh each frame.
			ongui_series = iagame.GetComponent<Ongui_series>();
			Operacion = string.Empty;
			chequeo_series = iagame.GetComponent<Chequeo_series>();
			resultadoreal = chequeo_series.resultado;
			serie01 = chequeo_series.cantidad01;
			serie02 = chequeo_series.cantidad02;
			serie03 = chequeo_series.cantidad03;
			serie04 = chequeo_series.cantidad04;
			serie05 = chequeo_series.cantidad05;
			// The result fills the sixth slot, which OnGUI shows only while mostrar_numserie is
			// true; results 1 to 10 select operaciondibujo1 to operaciondibujo10.
			if(resultadoreal == 1)
			{ DibujoOperacion6 = operaciondibujo1; }
			else if(resultadoreal == 2)
			{ DibujoOperacion6 = operaciondibujo2; }
			else if(resultadoreal == 3)
			{DibujoOperacion6 = operaciondibujo3; }
			else if(resultadoreal == 4)
			{ DibujoOperacion6 = operaciondibujo4; }
			else if(resultadoreal == 5)
			{ DibujoOperacion6 = operaciondibujo5; }
			else if(resultadoreal == 6)
			{ DibujoOperacion6 = operaciondibujo6; }
			else if(resultadoreal == 7)
			{ DibujoOperacion6 = operaciondibujo7; }
			else if(resultadoreal == 8)
			{ DibujoOperacion6 = operaciondibujo8; }
			else if(resultadoreal == 9)
			{DibujoOperacion6 = operaciondibujo9; }
			else if(resultadoreal == 10)
			{ DibujoOperacion6 = operaciondibujo10; }


			///
			if(serie01 == 1)
			{ DibujoOperacion1 = operaciondibujo1; }
			else if(serie01 == 2)
			{ DibujoOperacion1 = operaciondibujo2; }
			else if(serie01 == 3)
			{DibujoOperacion1 = operaciondibujo3; }
			else if(serie01 == 4)
			{ DibujoOperacion1 = operaciondibujo4; }
			else if(serie01 == 5)
			{ DibujoOperacion1 = operaciondibujo5; }
			else if(serie01 == 6)
			{ DibujoOperacion1 = operaciondibujo6; }
			else if(serie01 == 7)
			{ DibujoOperacion1 = operaciondibujo7; }
			else if(serie01 == 8)
			{ DibujoOperacion1 = operaciondibujo8; }
			else if(serie01 == 9)
			{DibujoOperacion1 = operaciondibujo9; }
			else if(serie01 == 10)
			{ DibujoOperacion1 = operaciondibujo10; }

			// Each series value selects its own slot with the same 1 to 10 mapping. Example: a
			// series 2, 4, 6, 8, 10 fills slots one to five with operaciondibujo2, 4, 6, 8 and 10.
			if(serie02 == 1)
			{ DibujoOperacion2 = operaciondibujo1; }
			else if(serie02 == 2)
			{ DibujoOperacion2 = operaciondibujo2; }
			else if(serie02 == 3)
			{DibujoOperacion2 = operaciondibujo3; }
			else if(serie02 == 4)
			{ DibujoOperacion2 = operaciondibujo4; }
			else if(serie02 == 5)
			{ DibujoOperacion2 = operaciondibujo5; }
			else if(serie02 == 6)
			{ DibujoOperacion2 = operaciondibujo6; }
			else if(serie02 == 7)
			{ DibujoOperacion2 = operaciondibujo7; }
			else if(serie02 == 8)
			{ DibujoOperacion2 = operaciondibujo8; }
			else if(serie02 == 9)
			{DibujoOperacion2 = operaciondibujo9; }
			else if(serie02 == 10)
			{ DibujoOperacion2 = operaciondibujo10; }
			///
			if(serie03 == 1)
			{ DibujoOperacion3 = operaciondibujo1; }
			else if(serie03 == 2)
			{ DibujoOperacion3 = operaciondibujo2; }
			else if(serie03 == 3)
			{DibujoOperacion3 = operaciondibujo3; }
			else if(serie03 == 4)
			{ DibujoOperacion3 = operaciondibujo4; }
			else if(serie03 == 5)
			{ DibujoOperacion3 = operaciondibujo5; }
			else if(serie03 == 6)
			{ DibujoOperacion3 = operaciondibujo6; }
			else if(serie03 == 7)
			{ DibujoOperacion3 = operaciondibujo7; }
			else if(serie03 == 8)
			{ DibujoOperacion3 = operaciondibujo8; }
			else if(serie03 == 9)
			{DibujoOperacion3 = operaciondibujo9; }
			else if(serie03 == 10)
			{ DibujoOperacion3 = operaciondibujo10; }
			///
			if(serie04 == 1)
			{ DibujoOperacion4 = operaciondibujo1; }
			else if(serie04 == 2)
			{ DibujoOperacion4 = operaciondibujo2; }
			else if(serie04 == 3)
			{DibujoOperacion4 = operaciondibujo3; }
			else if(serie04 == 4)
			{ DibujoOperacion4 = operaciondibujo4; }
			else if(serie04 == 5)
			{ DibujoOperacion4 = operaciondibujo5; }
			else if(serie04 == 6)
			{ DibujoOperacion4 = operaciondibujo6; }
			else if(serie04 == 7)
			{ DibujoOperacion4 = operaciondibujo7; }
			else if(serie04 == 8)
			{ DibujoOperacion4 = operaciondibujo8; }
			else if(serie04 == 9)
			{DibujoOperacion4 = operaciondibujo9; }
			else if(serie04 == 10)
			{ DibujoOperacion4 = operaciondibujo10; }
			///
			if(serie05 == 1)
			{ DibujoOperacion5 = operaciondibujo1; }
			else if(serie05 == 2)
			{ DibujoOperacion5 = operaciondibujo2; }
			else if(serie05 == 3)
			{DibujoOperacion5 = operaciondibujo3; }
			else if(serie05 == 4)
			{ DibujoOperacion5 = operaciondibujo4; }
			else if(serie05 == 5)
			{ DibujoOperacion5 = operaciondibujo5; }
			else if(serie05 == 6)
			{ DibujoOperacion5 = operaciondibujo6; }
			else if(serie05 == 7)
			{ DibujoOperacion5 = operaciondibujo7; }
			else if(serie05 == 8)
			{ DibujoOperacion5 = operaciondibujo8; }
			else if(serie05 == 9)
			{DibujoOperacion5 = operaciondibujo9; }
			else if(serie05 == 10)
			{ DibujoOperacion5 = operaciondibujo10; }
		
		}//Fin Series
		
	}//fin Update
	
	/// <summary>
	/// From the next GUI event the sixth series item replaces the question mark. The flag stays set
	/// until NoMostrarSexto is called.
	/// </summary>
	public void MostrarSexto()
	{
		
		mostrar_numserie = true;
		
	}
	
	/// <summary>
	/// Hides the sixth item again, so OnGUI draws interrogacion in its slot.
	/// </summary>
	public void NoMostrarSexto()
	{
		
		mostrar_numserie = false;
		
	}
}
