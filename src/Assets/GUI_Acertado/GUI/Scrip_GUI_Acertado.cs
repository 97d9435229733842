/*
 * Draws a bottom row of two to four answer buttons for the arithmetic and series scenes, and
 * paints one of them in a highlight style. Start reads how many buttons the loaded scene uses from
 * a level component on the iagame object. Update then copies the four answer strings and the
 * highlighted slot from that scene's own GUI component every frame. OnGUI picks one of five
 * layouts by screen height and draws either the answer text or, in the series scenes, a picture
 * that Update chose from the parsed answer value. The highlight is drawn after the normal row, so
 * it covers the button in the matching slot.
 */
using UnityEngine;
 
/// <summary>
/// As a MonoBehaviour this gets Start once, then Update and OnGUI on later frames. In a scene whose
/// name none of the branches in Start matches, numeroBotones stays 0 and OnGUI draws no answer row.
/// </summary>
public class Scrip_GUI_Acertado : MonoBehaviour {

float espacio = Screen.width/20;
float espacioini = Screen.width/10;

public float Screensize_horizontal = Screen.width;
public float Screensize_vertical = Screen.height;
/// <summary>
/// Pictures shown on the answer buttons in the series scenes, one per slot. Update fills
/// DibujoOperacion1 to DibujoOperacion4 from the operaciondibujo textures according to the parsed
/// answer value, and OnGUI draws them on the buttons.
/// </summary>
private Texture2D DibujoOperacion1;
private Texture2D DibujoOperacion2;
private Texture2D DibujoOperacion3;
private Texture2D DibujoOperacion4;
private Texture2D DibujoOperacion5;
/// <summary>
/// Textures set on the component. operaciondibujoN is shown for an answer that parses to N, for N
/// from 1 to 10. For example, an answer string "7" selects operaciondibujo7.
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


/// <summary>
/// Labels for button slots 1 to 4. They are copied from the scene's GUI component in Start and
/// again on every Update, so changes made there reach the buttons on the next Update.
/// </summary>
public string Resultado1;
public string Resultado2;
public string Resultado3;
public string Resultado4;

/// <summary>
/// Object that holds the scene's level, GUI and check components. Start and Update read all their
/// data from it through GetComponent, so it has to be assigned before Start runs; otherwise the
/// first GetComponent call throws.
/// </summary>
public GameObject iagame;

/// <summary>
/// Per-mode GUI components. Start and Update look up only the one that matches the loaded scene;
/// the others keep whatever value they were given on the component.
/// </summary>
public Ongui_multi ongui_multi;
public Ongui ongui_suma;
public Ongui_resta ongui_resta;
/// <summary>
/// Normal button styles, one per height tier: muybajo below 430 px, bajo below 620, medio below
/// 790, and alto for anything taller. The series scenes use bajo in the smallest tier as well.
/// </summary>
public GUIStyle estiloBoton_muybajo;
public GUIStyle estiloBoton_bajo;
public GUIStyle estiloBoton_medio;
public GUIStyle estiloBoton_alto;
/// <summary>
/// Highlight styles that match the tiers above. The button drawn with one of these is the slot
/// named by btn_pulsado.
/// </summary>
public GUIStyle estiloAcertado_muybajo;
public GUIStyle estiloAcertado_bajo;
public GUIStyle estiloAcertado_medio;
public GUIStyle estiloAcertado_alto;

/// <summary>
/// Slot to highlight, copied from botonpulsado on the scene's GUI component. The values 1 to 4 pick
/// a slot. Any other value, such as 0, draws no highlight. The highlight is drawn by slot number
/// alone, whatever numeroBotones is.
/// </summary>
public int btn_pulsado;

public GUIStyle estiloTexto_bajo;
public GUIStyle estiloTexto_medio;
public GUIStyle estiloTexto_alto;

public Chequeo_multi chequeo;
public string Operacion;
public IaMulti iamulti;
public Multi_nivel niveldeMulti;
/// <summary>
/// Level components for each mode. Start fetches only the one for the loaded scene and asks it for
/// the button count.
/// </summary>
public Suma_nivel niveldeSumas;
public Resta_nivel niveldeRestas;
public Chequeo_identifica chequeo_identifica;
public Ongui_identifica ongui_identifica;
public IaIdentifica iaidentifica;
public Identifica_nivel niveldeIdentifica;
public Chequeo_series chequeo_series;
public Ongui_series ongui_series;
public IaSeries iaSeries;
public Series_nivel niveldeSeries;

public bool pulsado1;
public bool pulsado2;
public bool pulsado3;
public bool pulsado4;

/// <summary>
/// Number of answer buttons, read once in Start from the level component's GetBotones. Only 2, 3 or
/// 4 draw a row; any other value, including the default 0, draws none. Update never refreshes it.
/// </summary>
int numeroBotones;
public IaDivi iadivi;
public Chequeo_divi chequeo_divi;
public Ongui_divi ongui_divi;
public Divi_nivel niveldeDivi;
					

/// <summary>
/// Unity's immediate-mode GUI can call this several times per frame, and each call redraws
/// everything from scratch. The height tests run from the smallest tier up, so each call uses
/// exactly one tier; inside it, the scene name chooses between pictures and text. Each button's top
/// edge is Screen.height minus a fraction of it, which keeps the row in the lower part of the
/// screen: on a 600 px screen the top is 600 - 150 = 450. The x positions and sizes are fixed pixel
/// values and are not scaled to the screen width.
/// </summary>
void OnGUI(){
	// Only the vertical size picks a layout; the screen width never changes which tier is used.
	float screensize_horizontal = Screen.width;
	float screensize_vertical = Screen.height;
	
	// Smallest tier, under 430 px. Buttons are 90x45 and step 95 px apart from x=12, so four of
	// them end at 297 + 90 = 387 px.
	if(screensize_vertical < 430)
	{
		// The two series scenes show pictures instead of numbers. Their buttons get an empty
		// label, and a texture is drawn on top of each one.
		if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
		{
			// Each count draws the first N slots at the same fixed positions, so slots 1 and 2 sit
			// in the same place whether 2, 3 or 4 buttons are used.
			if(numeroBotones == 2)
			{
				//BOTON1
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				// The picture is 50x50 and its top sits Screen.height/3.5 above the bottom, which
				// is higher than the button top at Screen.height/4. On a 400 px screen the button
				// starts at y=300 and the picture at about 285.7, so the picture rises about 14 px
				// above the button's upper edge.
				GUI.DrawTexture(new Rect(27,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion1);
				
				//BOTON 2
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(122,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion2);
			}
			else if(numeroBotones == 3)
			{
				//BOTON1
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(27,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion1);
				
				//BOTON 2
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(122,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion2);
				
				//BOTON 3
				if(GUI.Button(new Rect(202,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(217,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion3);
			}
			else if(numeroBotones == 4)
			{
				//BOTON1
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(27,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion1);
				
				//BOTON 2
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(122,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion2);
				
				//BOTON 3
				if(GUI.Button(new Rect(202,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(217,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion3);
				
				//BOTON 4
				if(GUI.Button(new Rect(297,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloBoton_bajo)){};
				GUI.DrawTexture(new Rect(312,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion4);
			}
			
			// This block is drawn after the normal row. Immediate-mode GUI paints in call order,
			// so this second button lands on top of the slot already drawn and shows it in the
			// highlight style. Swapping the two blocks would bury the highlight under the normal
			// button.
			if(btn_pulsado == 1){
				// The click result is discarded here, as it is in the normal row, so these buttons
				// only display. Nothing in this component reacts to a press.
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloAcertado_bajo)){};
				// The picture is drawn again after the highlight button. Otherwise the newly
				// painted button would cover the picture from the normal row.
				GUI.DrawTexture(new Rect(27,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion1);
			}
			else if(btn_pulsado == 2){
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloAcertado_bajo)){};
				GUI.DrawTexture(new Rect(122,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion2);
			}
			else if(btn_pulsado == 3){
				if(GUI.Button(new Rect(202,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloAcertado_bajo)){};
				GUI.DrawTexture(new Rect(217,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion3);
			}
			else if(btn_pulsado == 4){
				if(GUI.Button(new Rect(297,(Screen.height-(Screen.height/4)),90,45),string.Empty,estiloAcertado_bajo)){};
				GUI.DrawTexture(new Rect(312,Screen.height-(Screen.height/3.5f),50,50),DibujoOperacion4);
			}
		}
		else
		{
			// Scenes other than the series ones use the answer string as the button label, in the
			// muybajo style for this tier.
			if(numeroBotones == 2){
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),Resultado1,estiloBoton_muybajo)){};
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),Resultado2,estiloBoton_muybajo)){};
			}
			else if(numeroBotones == 3){
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),Resultado1,estiloBoton_muybajo)){};
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),Resultado2,estiloBoton_muybajo)){};
				if(GUI.Button(new Rect(202,(Screen.height-(Screen.height/4)),90,45),Resultado3,estiloBoton_muybajo)){};
			}
			else if(numeroBotones == 4){
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),Resultado1,estiloBoton_muybajo)){};
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),Resultado2,estiloBoton_muybajo)){};
				if(GUI.Button(new Rect(202,(Screen.height-(Screen.height/4)),90,45),Resultado3,estiloBoton_muybajo)){};
				if(GUI.Button(new Rect(297,(Screen.height-(Screen.height/4)),90,45),Resultado4,estiloBoton_muybajo)){};
			}
			
			// Same overlay for text buttons: the highlighted slot repeats its own label in
			// estiloAcertado_muybajo, drawn over the normal button.
			if(btn_pulsado == 1){
				if(GUI.Button(new Rect(12,(Screen.height-(Screen.height/4)),90,45),Resultado1,estiloAcertado_muybajo)){};
			}
			else if(btn_pulsado == 2){
				if(GUI.Button(new Rect(107,(Screen.height-(Screen.height/4)),90,45),Resultado2,estiloAcertado_muybajo)){};
			}
			else if(btn_pulsado == 3){
				if(GUI.Button(new Rect(202,(Screen.height-(Screen.height/4)),90,45),Resultado3,estiloAcertado_muybajo)){};
			}
			else if(btn_pulsado == 4){
				if(GUI.Button(new Rect(297,(Screen.height-(Screen.height/4)),90,45),Resultado4,estiloAcertado_muybajo)){};
			}
		}
	}
	else
	{
		// Second tier, 430 to 619 px. Buttons double in size to 180x90 and step 190 px from x=25,
		// so four of them reach 595 + 180 = 775 px.
		if(screensize_vertical < 620)
		{
			if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
			{
				if(numeroBotones == 2)
				{
					//BOTON1
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					// The picture is 100x100 and starts 40 px right of the button's left edge.
					// With a width of 180, that leaves 40 px free on each side.
					GUI.DrawTexture(new Rect(65,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion1);
					
					//BOTON 2
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					GUI.DrawTexture(new Rect(255,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion2);
				}
				else if(numeroBotones == 3)
				{
					//BOTON1
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					GUI.DrawTexture(new Rect(65,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion1);
					
					//BOTON 2
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					GUI.DrawTexture(new Rect(255,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion2);
					
					//BOTON 3
					if(GUI.Button(new Rect(405,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					GUI.DrawTexture(new Rect(445,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion3);
				}
				else if(numeroBotones == 4)
				{
					//BOTON1
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					// In the four-button picture layout of this tier, each picture sits 30 px in
					// from its button's left edge instead of 40.
					GUI.DrawTexture(new Rect(55,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion1);
					
					//BOTON 2
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					GUI.DrawTexture(new Rect(245,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion2);
					
					//BOTON 3
					if(GUI.Button(new Rect(405,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					GUI.DrawTexture(new Rect(435,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion3);
					
					//BOTON 4
					if(GUI.Button(new Rect(595,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloBoton_bajo)){};
					GUI.DrawTexture(new Rect(625,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion4);
				}
				
				// As in the smallest tier, the highlighted slot's button and picture are drawn a
				// second time, now in estiloAcertado_bajo, so the picture stays on top of the
				// highlight.
				if(btn_pulsado == 1){
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloAcertado_bajo)){};
					GUI.DrawTexture(new Rect(65,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion1);
				}
				else if(btn_pulsado == 2){
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloAcertado_bajo)){};
					GUI.DrawTexture(new Rect(255,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion2);
				}
				else if(btn_pulsado == 3){
					if(GUI.Button(new Rect(405,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloAcertado_bajo)){};
					GUI.DrawTexture(new Rect(445,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion3);
				}
				else if(btn_pulsado == 4){
					if(GUI.Button(new Rect(595,(Screen.height-(Screen.height/4)),180,90),string.Empty,estiloAcertado_bajo)){};
					GUI.DrawTexture(new Rect(635,Screen.height-(Screen.height/3.5f),100,100),DibujoOperacion4);
				}
			}
			else
			{
				// Text labels in this tier use estiloBoton_bajo, the same style the series buttons
				// use.
				if(numeroBotones == 2){
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),Resultado1,estiloBoton_bajo)){};
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),Resultado2,estiloBoton_bajo)){};
				}
				else if(numeroBotones == 3){
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),Resultado1,estiloBoton_bajo)){};
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),Resultado2,estiloBoton_bajo)){};
					if(GUI.Button(new Rect(405,(Screen.height-(Screen.height/4)),180,90),Resultado3,estiloBoton_bajo)){};
				}
				else if(numeroBotones == 4){
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),Resultado1,estiloBoton_bajo)){};
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),Resultado2,estiloBoton_bajo)){};
					if(GUI.Button(new Rect(405,(Screen.height-(Screen.height/4)),180,90),Resultado3,estiloBoton_bajo)){};
					if(GUI.Button(new Rect(595,(Screen.height-(Screen.height/4)),180,90),Resultado4,estiloBoton_bajo)){};
				}
				
				// Highlight overlay for the text buttons of this tier, drawn after the row so that
				// it covers the normal button.
				if(btn_pulsado == 1){
					if(GUI.Button(new Rect(25,(Screen.height-(Screen.height/4)),180,90),Resultado1,estiloAcertado_bajo)){};
				}
				else if(btn_pulsado == 2){
					if(GUI.Button(new Rect(215,(Screen.height-(Screen.height/4)),180,90),Resultado2,estiloAcertado_bajo)){};
				}
				else if(btn_pulsado == 3){
					if(GUI.Button(new Rect(405,(Screen.height-(Screen.height/4)),180,90),Resultado3,estiloAcertado_bajo)){};
				}
				else if(btn_pulsado == 4){
					if(GUI.Button(new Rect(595,(Screen.height-(Screen.height/4)),180,90),Resultado4,estiloAcertado_bajo)){};
				}
			}
		}
		else
		{
			// Third tier, 620 to 789 px. Buttons are 256x128 with the medio styles and step 260 px
			// from x=50, so four of them reach 830 + 256 = 1086 px.
			if(screensize_vertical < 790)
			{
				if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
				{
					if(numeroBotones == 2)
					{
						//BOTON1
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						// The picture top rises Screen.height/4.2 from the bottom. On a 700 px
						// screen that is 700 - 166.7 = 533.3, about 8 px above the button top at
						// 525.
						GUI.DrawTexture(new Rect(120,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion1);
						
						//BOTON 2
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						GUI.DrawTexture(new Rect(376,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion2);
					}
					else if(numeroBotones == 3)
					{
						//BOTON1
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						GUI.DrawTexture(new Rect(120,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion1);
						
						//BOTON 2
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						GUI.DrawTexture(new Rect(376,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion2);
						
						//BOTON 3
						if(GUI.Button(new Rect(570,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						GUI.DrawTexture(new Rect(632,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion3);
					}
					else if(numeroBotones == 4)
					{
						//BOTON1
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						// With four buttons, the larger 115x115 pictures start at the button's own
						// top edge rather than above it.
						GUI.DrawTexture(new Rect(90,(Screen.height-(Screen.height/4)),115,115),DibujoOperacion1);
						
						//BOTON 2
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						GUI.DrawTexture(new Rect(346,(Screen.height-(Screen.height/4)),115,115),DibujoOperacion2);
						
						//BOTON 3
						if(GUI.Button(new Rect(570,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						GUI.DrawTexture(new Rect(602,(Screen.height-(Screen.height/4)),115,115),DibujoOperacion3);
						
						//BOTON 4
						if(GUI.Button(new Rect(830,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloBoton_medio)){};
						GUI.DrawTexture(new Rect(858,(Screen.height-(Screen.height/4)),115,115),DibujoOperacion4);
					}
					
					// Highlight overlay in the medio style. The slot's picture is drawn again
					// afterwards so the highlight background does not hide it.
					if(btn_pulsado == 1){
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloAcertado_medio)){};
						GUI.DrawTexture(new Rect(120,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion1);
					}
					else if(btn_pulsado == 2){
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloAcertado_medio)){};
						GUI.DrawTexture(new Rect(376,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion2);
					}
					else if(btn_pulsado == 3){
						if(GUI.Button(new Rect(570,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloAcertado_medio)){};
						GUI.DrawTexture(new Rect(632,Screen.height-(Screen.height/4.2f),105,105),DibujoOperacion3);
					}
					else if(btn_pulsado == 4){
						if(GUI.Button(new Rect(830,(Screen.height-(Screen.height/4)),256,128),string.Empty,estiloAcertado_medio)){};
						GUI.DrawTexture(new Rect(858,(Screen.height-(Screen.height/4)),115,115),DibujoOperacion4);
					}
				}
				else
				{
					// Text buttons for this tier, at the same slots and sizes as the picture
					// buttons.
					if(numeroBotones == 2){
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),Resultado1,estiloBoton_medio)){};
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),Resultado2,estiloBoton_medio)){};
					}
					else if(numeroBotones == 3){
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),Resultado1,estiloBoton_medio)){};
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),Resultado2,estiloBoton_medio)){};
						if(GUI.Button(new Rect(570,(Screen.height-(Screen.height/4)),256,128),Resultado3,estiloBoton_medio)){};
					}
					else if(numeroBotones == 4){
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),Resultado1,estiloBoton_medio)){};
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),Resultado2,estiloBoton_medio)){};
						if(GUI.Button(new Rect(570,(Screen.height-(Screen.height/4)),256,128),Resultado3,estiloBoton_medio)){};
						if(GUI.Button(new Rect(830,(Screen.height-(Screen.height/4)),256,128),Resultado4,estiloBoton_medio)){};
					}
					
					// Highlight overlay for the text buttons in estiloAcertado_medio.
					if(btn_pulsado == 1){
						if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),256,128),Resultado1,estiloAcertado_medio)){};
					}
					else if(btn_pulsado == 2){
						if(GUI.Button(new Rect(310,(Screen.height-(Screen.height/4)),256,128),Resultado2,estiloAcertado_medio)){};
					}
					else if(btn_pulsado == 3){
						if(GUI.Button(new Rect(570,(Screen.height-(Screen.height/4)),256,128),Resultado3,estiloAcertado_medio)){};
					}
					else if(btn_pulsado == 4){
						if(GUI.Button(new Rect(830,(Screen.height-(Screen.height/4)),256,128),Resultado4,estiloAcertado_medio)){};
					}
				}
			}
			else
			{
				// Fourth tier, 790 to 1014 px. Buttons are 350x175 with the alto styles. Picture
				// rows step 350 px from x=50 for two or three buttons and from x=15 for four; the
				// text rows always start at x=15.
				if(screensize_vertical < 1015)
				{
					if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
					{
						if(numeroBotones == 2)
						{
							//BOTON1
							if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							// The picture rises Screen.height/4.25 from the bottom. On a 900 px
							// screen that is 900 - 211.8 = 688.2, about 13 px above the button top
							// at 675.
							GUI.DrawTexture(new Rect(150,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion1);
							
							//BOTON 2
							if(GUI.Button(new Rect(400,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(500,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion2);
						}
						else if(numeroBotones == 3)
						{
							//BOTON1
							if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(150,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion1);
							
							//BOTON 2
							if(GUI.Button(new Rect(400,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(500,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion2);
							
							//BOTON 3
							if(GUI.Button(new Rect(750,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(850,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion3);
						}
						else if(numeroBotones == 4)
						{
							//BOTON1
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							// In the four-button picture layout of this tier, the 145x145 pictures
							// start at the button's top edge instead of above it.
							GUI.DrawTexture(new Rect(150,(Screen.height-(Screen.height/4)),145,145),DibujoOperacion1);
							
							//BOTON 2
							if(GUI.Button(new Rect(365,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(500,(Screen.height-(Screen.height/4)),145,145),DibujoOperacion2);
							
							//BOTON 3
							if(GUI.Button(new Rect(715,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(810,(Screen.height-(Screen.height/4)),145,145),DibujoOperacion3);
							
							//BOTON 4
							if(GUI.Button(new Rect(1065,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(1160,(Screen.height-(Screen.height/4)),145,145),DibujoOperacion4);
						}
						
						// Highlight overlay for the picture buttons in estiloAcertado_alto, with
						// the picture redrawn on top as in the other tiers.
						if(btn_pulsado == 1){
							if(GUI.Button(new Rect(50,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(150,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion1);
						}
						else if(btn_pulsado == 2){
							if(GUI.Button(new Rect(400,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(500,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion2);
						}
						else if(btn_pulsado == 3){
							if(GUI.Button(new Rect(750,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(850,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion3);
						}
						else if(btn_pulsado == 4){
							if(GUI.Button(new Rect(1100,(Screen.height-(Screen.height/4)),350,175),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(1200,Screen.height-(Screen.height/4.25f),145,145),DibujoOperacion4);
						}
					}
					else
					{
						// Text buttons for this tier, stepping 350 px from x=15. Four of them
						// reach 1065 + 350 = 1415 px.
						if(numeroBotones == 2){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4)),350,175),Resultado1,estiloBoton_alto)){};
							if(GUI.Button(new Rect(365,(Screen.height-(Screen.height/4)),350,175),Resultado2,estiloBoton_alto)){};
						}
						else if(numeroBotones == 3){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4)),350,175),Resultado1,estiloBoton_alto)){};
							if(GUI.Button(new Rect(365,(Screen.height-(Screen.height/4)),350,175),Resultado2,estiloBoton_alto)){};
							if(GUI.Button(new Rect(715,(Screen.height-(Screen.height/4)),350,175),Resultado3,estiloBoton_alto)){};
						}
						else if(numeroBotones == 4){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4)),350,175),Resultado1,estiloBoton_alto)){};
							if(GUI.Button(new Rect(365,(Screen.height-(Screen.height/4)),350,175),Resultado2,estiloBoton_alto)){};
							if(GUI.Button(new Rect(715,(Screen.height-(Screen.height/4)),350,175),Resultado3,estiloBoton_alto)){};
							if(GUI.Button(new Rect(1065,(Screen.height-(Screen.height/4)),350,175),Resultado4,estiloBoton_alto)){};
						}
						
						// Highlight overlay for the text buttons in estiloAcertado_alto, at the
						// same x positions as the text row.
						if(btn_pulsado == 1){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4)),350,175),Resultado1,estiloAcertado_alto)){};
						}
						else if(btn_pulsado == 2){
							if(GUI.Button(new Rect(365,(Screen.height-(Screen.height/4)),350,175),Resultado2,estiloAcertado_alto)){};
						}
						else if(btn_pulsado == 3){
							if(GUI.Button(new Rect(715,(Screen.height-(Screen.height/4)),350,175),Resultado3,estiloAcertado_alto)){};
						}
						else if(btn_pulsado == 4){
							if(GUI.Button(new Rect(1065,(Screen.height-(Screen.height/4)),350,175),Resultado4,estiloAcertado_alto)){};
						}
					}
				}
				else
				{
					// Largest tier, 1015 px and taller. Buttons are 460x215 with the alto styles
					// and step 450 px from x=15, so four of them reach 1365 + 460 = 1825 px.
					if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
					{
						if(numeroBotones == 2)
						{
							//BOTON1
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloBoton_alto)){};
							// Pictures grow to 190x190 and rise Screen.height/4.2 from the bottom.
							// On a 1080 px screen that is about 822.9, while the button top is at
							// 810.
							GUI.DrawTexture(new Rect(150,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion1);
							
							//BOTON 2
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(600,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion2);
						}
						else if(numeroBotones == 3)
						{
							//BOTON1
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(150,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion1);
							
							//BOTON 2
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(600,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion2);
							
							//BOTON 3
							if(GUI.Button(new Rect(915,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(1050,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion3);
						}
						else if(numeroBotones == 4)
						{
							//BOTON1
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4.5f)),460,215),string.Empty,estiloBoton_alto)){};
							// In the four-button picture layout the buttons rise Screen.height/4.5
							// from the bottom, but the pictures start at Screen.height/4. On a
							// 1080 px screen that puts the button top at 840 and the picture top
							// at 810.
							GUI.DrawTexture(new Rect(150,(Screen.height-(Screen.height/4)),200,200),DibujoOperacion1);
							
							//BOTON 2
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4.5f)),460,215),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(600,(Screen.height-(Screen.height/4)),200,200),DibujoOperacion2);
							
							//BOTON 3
							if(GUI.Button(new Rect(915,(Screen.height-(Screen.height/4.5f)),460,215),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(1050,(Screen.height-(Screen.height/4)),200,200),DibujoOperacion3);
							
							//BOTON 4
							if(GUI.Button(new Rect(1365,(Screen.height-(Screen.height/4.5f)),460,215),string.Empty,estiloBoton_alto)){};
							GUI.DrawTexture(new Rect(1460,(Screen.height-(Screen.height/4)),200,200),DibujoOperacion4);
						}
						
						// Highlight overlay for the picture buttons of the largest tier, with the
						// button top at Screen.height/4 and the picture redrawn on it.
						if(btn_pulsado == 1){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(150,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion1);
						}
						else if(btn_pulsado == 2){
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(600,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion2);
						}
						else if(btn_pulsado == 3){
							if(GUI.Button(new Rect(915,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(1050,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion3);
						}
						else if(btn_pulsado == 4){
							if(GUI.Button(new Rect(1365,(Screen.height-(Screen.height/4f)),460,215),string.Empty,estiloAcertado_alto)){};
							GUI.DrawTexture(new Rect(1500,Screen.height-(Screen.height/4.2f),190,190),DibujoOperacion4);
						}
					}
					else
					{
						// Text buttons in this tier sit Screen.height/4.5 from the bottom for
						// every count. At 1080 px that puts them at y=840, 30 px lower than the
						// two- and three-picture rows.
						if(numeroBotones == 2){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4.5f)),460,215),Resultado1,estiloBoton_alto)){};
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4.5f)),460,215),Resultado2,estiloBoton_alto)){};
						}
						else if(numeroBotones == 3){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4.5f)),460,215),Resultado1,estiloBoton_alto)){};
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4.5f)),460,215),Resultado2,estiloBoton_alto)){};
							if(GUI.Button(new Rect(915,(Screen.height-(Screen.height/4.5f)),460,215),Resultado3,estiloBoton_alto)){};
						}
						else if(numeroBotones == 4){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4.5f)),460,215),Resultado1,estiloBoton_alto)){};
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4.5f)),460,215),Resultado2,estiloBoton_alto)){};
							if(GUI.Button(new Rect(915,(Screen.height-(Screen.height/4.5f)),460,215),Resultado3,estiloBoton_alto)){};
							if(GUI.Button(new Rect(1365,(Screen.height-(Screen.height/4.5f)),460,215),Resultado4,estiloBoton_alto)){};
						}
						
						// Highlight overlay for the text buttons, using the same Screen.height/4.5
						// top as the row it covers.
						if(btn_pulsado == 1){
							if(GUI.Button(new Rect(15,(Screen.height-(Screen.height/4.5f)),460,215),Resultado1,estiloAcertado_alto)){};
						}
						else if(btn_pulsado == 2){
							if(GUI.Button(new Rect(465,(Screen.height-(Screen.height/4.5f)),460,215),Resultado2,estiloAcertado_alto)){};
						}
						else if(btn_pulsado == 3){
							if(GUI.Button(new Rect(915,(Screen.height-(Screen.height/4.5f)),460,215),Resultado3,estiloAcertado_alto)){};
						}
						else if(btn_pulsado == 4){
							if(GUI.Button(new Rect(1365,(Screen.height-(Screen.height/4.5f)),460,215),Resultado4,estiloAcertado_alto)){};
						}
					}
				}
			}
		}
	}

		
}

// Use this for initialization
void Start () {
	// Runs once before the first Update. It reads the button count from the scene's level
	// component, then copies the first answers and highlighted slot so the fields hold values from
	// the start. Every branch reads from iagame, so an unassigned iagame throws here. chequeo is
	// read before the scene test, so it is fetched in every scene.
	chequeo = iagame.GetComponent<Chequeo_multi>();
	// The scene name decides which level and GUI components are used. A name that matches none of
	// the branches leaves numeroBotones at 0 and the answer strings unchanged, so OnGUI draws no
	// row.
	if(Application.loadedLevelName == "Calcula_multi" || Application.loadedLevelName == "Calcula_multi_reto")
	{
		niveldeMulti = iagame.GetComponent<Multi_nivel>();
		// GetBotones is read only here. If the level component's count changes after Start, OnGUI
		// keeps using the old count.
		numeroBotones = niveldeMulti.GetBotones();
		ongui_multi = iagame.GetComponent<Ongui_multi>();
		Resultado1 = ongui_multi.Resultado1;
		Resultado2 = ongui_multi.Resultado2;
		Resultado3 = ongui_multi.Resultado3;
		Resultado4 = ongui_multi.Resultado4;
		// botonpulsado becomes btn_pulsado, the slot number that OnGUI highlights.
		btn_pulsado = ongui_multi.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_divi" || Application.loadedLevelName == "Calcula_divi_reto")
	{
		niveldeDivi = iagame.GetComponent<Divi_nivel>();
		numeroBotones = niveldeDivi.GetBotones();
		ongui_divi = iagame.GetComponent<Ongui_divi>();
		Resultado1 = ongui_divi.Resultado1;
		Resultado2 = ongui_divi.Resultado2;
		Resultado3 = ongui_divi.Resultado3;
		Resultado4 = ongui_divi.Resultado4;   
		btn_pulsado = ongui_divi.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_sumas" || Application.loadedLevelName == "Calcula_sumas_reto")
	{
		niveldeSumas = iagame.GetComponent<Suma_nivel>();
		numeroBotones = niveldeSumas.GetBotones();
		ongui_suma = iagame.GetComponent<Ongui>();
		Resultado1 = ongui_suma.Resultado1;
		Resultado2 = ongui_suma.Resultado2;
		Resultado3 = ongui_suma.Resultado3;
		Resultado4 = ongui_suma.Resultado4;   
		btn_pulsado = ongui_suma.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_restas" || Application.loadedLevelName == "Calcula_restas_reto")
	{
		niveldeRestas = iagame.GetComponent<Resta_nivel>();
		numeroBotones = niveldeRestas.GetBotones();
		ongui_resta = iagame.GetComponent<Ongui_resta>();
		Resultado1 = ongui_resta.Resultado1;
		Resultado2 = ongui_resta.Resultado2;
		Resultado3 = ongui_resta.Resultado3;
		Resultado4 = ongui_resta.Resultado4;   
		btn_pulsado = ongui_resta.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_identifica" || Application.loadedLevelName == "Calcula_identifica_reto")
	{
		niveldeIdentifica = iagame.GetComponent<Identifica_nivel>();
		numeroBotones = niveldeIdentifica.GetBotones();
		ongui_identifica = iagame.GetComponent<Ongui_identifica>();
		Resultado1 = ongui_identifica.Resultado1;
		Resultado2 = ongui_identifica.Resultado2;
		Resultado3 = ongui_identifica.Resultado3;
		Resultado4 = ongui_identifica.Resultado4;   
		btn_pulsado = ongui_identifica.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
	{
		// For the series scenes the pictures are not chosen here. Update picks them on its first
		// call, and Unity runs Update before OnGUI within a frame.
		niveldeSeries = iagame.GetComponent<Series_nivel>();
		numeroBotones = niveldeSeries.GetBotones();
		ongui_series = iagame.GetComponent<Ongui_series>();
		Resultado1 = ongui_series.Resultado1;
		Resultado2 = ongui_series.Resultado2;
		Resultado3 = ongui_series.Resultado3;
		Resultado4 = ongui_series.Resultado4;   
		btn_pulsado = ongui_series.botonpulsado;
	}

}
	
// Update is called once per frame
void Update () {
	// Each frame, this re-fetches the scene's GUI component with GetComponent and copies its four
	// answers and highlighted slot, so OnGUI draws this frame's values. numeroBotones is left as
	// Start set it. A scene that no branch matches copies nothing.
	if(Application.loadedLevelName == "Calcula_multi" || Application.loadedLevelName == "Calcula_multi_reto")
	{
		ongui_multi = iagame.GetComponent<Ongui_multi>();
		Resultado1 = ongui_multi.Resultado1;
		Resultado2 = ongui_multi.Resultado2;
		Resultado3 = ongui_multi.Resultado3;
		Resultado4 = ongui_multi.Resultado4;
		btn_pulsado = ongui_multi.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_divi" || Application.loadedLevelName == "Calcula_divi_reto")
	{
		ongui_divi = iagame.GetComponent<Ongui_divi>();
		Resultado1 = ongui_divi.Resultado1;
		Resultado2 = ongui_divi.Resultado2;
		Resultado3 = ongui_divi.Resultado3;
		Resultado4 = ongui_divi.Resultado4;   
		btn_pulsado = ongui_divi.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_sumas" || Application.loadedLevelName == "Calcula_sumas_reto")
	{
		ongui_suma = iagame.GetComponent<Ongui>();
		Resultado1 = ongui_suma.Resultado1;
		Resultado2 = ongui_suma.Resultado2;
		Resultado3 = ongui_suma.Resultado3;
		Resultado4 = ongui_suma.Resultado4;   
		btn_pulsado = ongui_suma.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_restas" || Application.loadedLevelName == "Calcula_restas_reto")
	{
		ongui_resta = iagame.GetComponent<Ongui_resta>();
		Resultado1 = ongui_resta.Resultado1;
		Resultado2 = ongui_resta.Resultado2;
		Resultado3 = ongui_resta.Resultado3;
		Resultado4 = ongui_resta.Resultado4;   
		btn_pulsado = ongui_resta.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_identifica" || Application.loadedLevelName == "Calcula_identifica_reto")
	{
		ongui_identifica = iagame.GetComponent<Ongui_identifica>();
		Resultado1 = ongui_identifica.Resultado1;
		Resultado2 = ongui_identifica.Resultado2;
		Resultado3 = ongui_identifica.Resultado3;
		Resultado4 = ongui_identifica.Resultado4;   
		btn_pulsado = ongui_identifica.botonpulsado;
	}
	else if(Application.loadedLevelName == "Calcula_series" || Application.loadedLevelName == "Calcula_series_reto")
	{
		// The series scenes also need pictures. After the strings are copied, each of the four
		// answers is parsed and mapped to a texture below.
		ongui_series = iagame.GetComponent<Ongui_series>();
		Resultado1 = ongui_series.Resultado1;
		Resultado2 = ongui_series.Resultado2;
		Resultado3 = ongui_series.Resultado3;
		Resultado4 = ongui_series.Resultado4;   
		btn_pulsado = ongui_series.botonpulsado;
		// float.Parse throws on null or on text that is not a number, and that stops the rest of
		// this Update. In the series scenes, all four answer strings must therefore hold numbers.
		// Each else-if branch parses the same string again.
		if(float.Parse(Resultado1)==1)
		{
			// An answer value of 1 maps to operaciondibujo1, 2 to operaciondibujo2, and so on up
			// to 10. A value outside 1 to 10, or one with a fraction such as 2.5, matches no
			// branch, and DibujoOperacion1 keeps the picture it had before. "3.0" parses to 3 and
			// matches.
			DibujoOperacion1 = operaciondibujo1;
		}
		else if(float.Parse(Resultado1)==2)
		{
			DibujoOperacion1 = operaciondibujo2;
		}
		else if(float.Parse(Resultado1)==3)
		{
			DibujoOperacion1 = operaciondibujo3;
		}
		else if(float.Parse(Resultado1)==4)
		{
			DibujoOperacion1 = operaciondibujo4;
		}
		else if(float.Parse(Resultado1)==5)
		{
			DibujoOperacion1 = operaciondibujo5;
		}
		else if(float.Parse(Resultado1)==6)
		{
			DibujoOperacion1 = operaciondibujo6;
		}
		else if(float.Parse(Resultado1)==7)
		{
			DibujoOperacion1 = operaciondibujo7;
		}
		else if(float.Parse(Resultado1)==8)
		{
			DibujoOperacion1 = operaciondibujo8;
		}
		else if(float.Parse(Resultado1)==9)
		{
			DibujoOperacion1 = operaciondibujo9;
		}
		else if(float.Parse(Resultado1)==10)
		{
			DibujoOperacion1 = operaciondibujo10;
		}


		// Same mapping for the second slot. For example, "4" sets DibujoOperacion2 to
		// operaciondibujo4.
		if(float.Parse(Resultado2)==1)
		{
			DibujoOperacion2 = operaciondibujo1;
		}
		else if(float.Parse(Resultado2)==2)
		{
			DibujoOperacion2 = operaciondibujo2;
		}
		else if(float.Parse(Resultado2)==3)
		{
			DibujoOperacion2 = operaciondibujo3;
		}
		else if(float.Parse(Resultado2)==4)
		{
			DibujoOperacion2 = operaciondibujo4;
		}
		else if(float.Parse(Resultado2)==5)
		{
			DibujoOperacion2 = operaciondibujo5;
		}
		else if(float.Parse(Resultado2)==6)
		{
			DibujoOperacion2 = operaciondibujo6;
		}
		else if(float.Parse(Resultado2)==7)
		{
			DibujoOperacion2 = operaciondibujo7;
		}
		else if(float.Parse(Resultado2)==8)
		{
			DibujoOperacion2 = operaciondibujo8;
		}
		else if(float.Parse(Resultado2)==9)
		{
			DibujoOperacion2 = operaciondibujo9;
		}
		else if(float.Parse(Resultado2)==10)
		{
			DibujoOperacion2 = operaciondibujo10;
		}



		// The third slot is parsed and mapped even when numeroBotones is 2, so Resultado3 must
		// still be numeric in the series scenes.
		if(float.Parse(Resultado3)==1)
		{
			DibujoOperacion3 = operaciondibujo1;
		}
		else if(float.Parse(Resultado3)==2)
		{
			DibujoOperacion3 = operaciondibujo2;
		}
		else if(float.Parse(Resultado3)==3)
		{
			DibujoOperacion3 = operaciondibujo3;
		}
		else if(float.Parse(Resultado3)==4)
		{
			DibujoOperacion3 = operaciondibujo4;
		}
		else if(float.Parse(Resultado3)==5)
		{
			DibujoOperacion3 = operaciondibujo5;
		}
		else if(float.Parse(Resultado3)==6)
		{
			DibujoOperacion3 = operaciondibujo6;
		}
		else if(float.Parse(Resultado3)==7)
		{
			DibujoOperacion3 = operaciondibujo7;
		}
		else if(float.Parse(Resultado3)==8)
		{
			DibujoOperacion3 = operaciondibujo8;
		}
		else if(float.Parse(Resultado3)==9)
		{
			DibujoOperacion3 = operaciondibujo9;
		}
		else if(float.Parse(Resultado3)==10)
		{
			DibujoOperacion3 = operaciondibujo10;
		}

		// The fourth slot is mapped the same way. A value with no matching branch keeps the
		// previous picture, which stays empty until a value from 1 to 10 first arrives.
		if(float.Parse(Resultado4)==1)
		{
			DibujoOperacion4 = operaciondibujo1;
		}
		else if(float.Parse(Resultado4)==2)
		{
			DibujoOperacion4 = operaciondibujo2;
		}
		else if(float.Parse(Resultado4)==3)
		{
			DibujoOperacion4 = operaciondibujo3;
		}
		else if(float.Parse(Resultado4)==4)
		{
			DibujoOperacion4 = operaciondibujo4;
		}
		else if(float.Parse(Resultado4)==5)
		{
			DibujoOperacion4 = operaciondibujo5;
		}
		else if(float.Parse(Resultado4)==6)
		{
			DibujoOperacion4 = operaciondibujo6;
		}
		else if(float.Parse(Resultado4)==7)
		{
			DibujoOperacion4 = operaciondibujo7;
		}
		else if(float.Parse(Resultado4)==8)
		{
			DibujoOperacion4 = operaciondibujo8;
		}
		else if(float.Parse(Resultado4)==9)
		{
			DibujoOperacion4 = operaciondibujo9;
		}
		else if(float.Parse(Resultado4)==10)
		{
			DibujoOperacion4 = operaciondibujo10;
		}

	}

}

}
