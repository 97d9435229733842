/*
 * Shows progress in a series minigame as an eleven-step bar. Start reads the target hit count once
 * from the Series_nivel component on the iagame object. Each Update then reads the current hit
 * count from its IaSeries component and turns the ratio into a percentage. In the matching band it
 * enables the renderer of one Barra object and disables the other ten. Barra0 stands for no hits,
 * and each following object covers the next ten-percent band, up to Barra10 for the band above 90.
 */
using UnityEngine;

public class anima_series : MonoBehaviour {
	
	
	private SpriteAnimation2 spriteAnimation;
	/// <summary>
	/// Bar images indexed by band; all eleven must be assigned, because every branch touches each
	/// renderer.
	/// </summary>
	public GameObject Barra0;
	public GameObject Barra1;
	public GameObject Barra2;
	public GameObject Barra3;
	public GameObject Barra4;
	public GameObject Barra5;
	public GameObject Barra6;
	public GameObject Barra7;
	public GameObject Barra8;
	public GameObject Barra9;
	public GameObject Barra10;
	/// <summary>
	/// Object that carries both IaSeries and Series_nivel; Start throws if Series_nivel is missing,
	/// and Update throws if IaSeries is missing.
	/// </summary>
	public GameObject iagame;
	
	public IaSeries iaseries;
	
	public Series_nivel niveldeSeries;
	
	
	/// <summary>
	/// Hit count copied from IaSeries every frame.
	/// </summary>
	public int AciertosConseguidos;
	/// <summary>
	/// Target hit count, read only once in Start, so later changes in Series_nivel are not seen
	/// here.
	/// </summary>
	public int AciertosAconseguir;
	/// <summary>
	/// Hits as a percentage of the target, recomputed each frame.
	/// </summary>
	public float PorcentajeAciertos;
	
	
	
	void Start ()
	{
        // Both components come from iagame, not from this object.
        iaseries = iagame.GetComponent<IaSeries>();
		niveldeSeries =iagame.GetComponent<Series_nivel>();
		// Read after both components are fetched; Update uses this value as the divisor.
		AciertosAconseguir = niveldeSeries.GetAciertosAconseguir();
		Debug.Log("minijuego series AciertosAconseguir" + AciertosAconseguir);
	}
	
	
	
	/// <summary>
	/// Runs every frame and sets all eleven renderers in whichever band matches.
	/// </summary>
	void Update () {
		
		
		
		AciertosConseguidos = iaseries.GetaciertosConseguidos();
		
		// Float division keeps fractions: 3 hits of 8 gives 37.5, which falls in the band above 30
		// and up to 40 and shows Barra4. A target of 0 yields infinity or NaN, which no branch
		// matches.
		PorcentajeAciertos = ((float)AciertosConseguidos / (float)AciertosAconseguir) * 100;
		
		// Exact zero happens only with no hits; any positive share up to 10, such as 1 of 20
		// giving 5, goes to Barra1.
		if(PorcentajeAciertos == 0){
			Barra0.GetComponent<Renderer>().enabled = true;
			
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 10){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = true;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 20){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = true;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 30){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = true;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 40){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = true;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 50){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = true;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 60){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = true;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 70){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = true;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 80){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = true;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 90){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = true;
			Barra10.GetComponent<Renderer>().enabled = false;
		}
		else if(PorcentajeAciertos <= 100){
			Barra0.GetComponent<Renderer>().enabled = false;
			Barra1.GetComponent<Renderer>().enabled = false;
			Barra2.GetComponent<Renderer>().enabled = false;
			Barra3.GetComponent<Renderer>().enabled = false;
			Barra4.GetComponent<Renderer>().enabled = false;
			Barra5.GetComponent<Renderer>().enabled = false;
			Barra6.GetComponent<Renderer>().enabled = false;
			Barra7.GetComponent<Renderer>().enabled = false;
			Barra8.GetComponent<Renderer>().enabled = false;
			Barra9.GetComponent<Renderer>().enabled = false;
			Barra10.GetComponent<Renderer>().enabled = true;
		}
		
		
	
	}
}
