/*
 * Drives an 11-step progress bar for the addition game. Each frame it reads the current hit count,
 * turns it into a percentage of the level's target and makes one of the bar sprites visible. Start
 * must run first, because it finds the bar objects by name, caches the IaSuma and Suma_nivel
 * components from the object named "IaGame", and reads the target count once.
 */
using UnityEngine;

public class anima_suma : MonoBehaviour 
{
	SpriteAnimation2 spriteAnimation;
	
	/// <summary>
	/// One sprite per band: Barra0 is for zero hits and Barra10 for the last 10%. Start replaces
	/// any Inspector value with the scene objects named "barra0" to "barra10", so those names must
	/// exist or the renderer calls in Update will fail.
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

	public GameObject iagame;
	public IaSuma iasuma;
	public Suma_nivel niveldeSumas;

	/// <summary>
	/// AciertosConseguidos is refreshed every frame from IaSuma, AciertosAconseguir is fixed at
	/// Start, and PorcentajeAciertos holds their ratio times 100 for the branch choice in Update.
	/// </summary>
	public int AciertosConseguidos;
	public int AciertosAconseguir;
	public float PorcentajeAciertos;

	/// <summary>
	/// Every object here is found by name at runtime, so Inspector assignments to these fields are
	/// replaced.
	/// </summary>
	void Start () 
	{
		Barra0 = GameObject.Find ("barra0");
		Barra1 = GameObject.Find ("barra1");
		Barra2 = GameObject.Find ("barra2");
		Barra3 = GameObject.Find ("barra3");
		Barra4 = GameObject.Find ("barra4");
		Barra5 = GameObject.Find ("barra5");
		Barra6 = GameObject.Find ("barra6");
		Barra7 = GameObject.Find ("barra7");
		Barra8 = GameObject.Find ("barra8");
		Barra9 = GameObject.Find ("barra9");
		Barra10 = GameObject.Find ("barra10");


		iagame = GameObject.Find ("IaGame");
		// Both components must sit on the same "IaGame" object; if Find returns null, this line
		// fails before any bar is set up.
		iasuma = iagame.GetComponent<IaSuma> ();
		niveldeSumas=iagame.GetComponent<Suma_nivel>();
		// Read only once, so a target that changes later in Suma_nivel is not picked up, and the
		// percentage keeps using this value.
		AciertosAconseguir=niveldeSumas.GetAciertosAconseguir(); 

	}
	
	/// <summary>
	/// Runs every frame and rewrites all eleven renderers, so the visible bar follows the latest
	/// hit count, not just the moment of a hit.
	/// </summary>
	void Update () 
	{
		AciertosConseguidos = iasuma.GetaciertosConseguidos ();

		// Both operands are cast to float so the division keeps its fraction; with integer
		// division 7/20 would give 0. Example: 7 hits of a target of 20 gives 35, which fails the
		// 10, 20 and 30 tests and shows Barra4. A target of 0 gives NaN or Infinity, which matches
		// no branch below, so the bars keep their last state.
		PorcentajeAciertos=(float)AciertosConseguidos/(float)AciertosAconseguir*100f;
		// Only an exact zero shows the empty bar; any positive share up to 10%, such as 1 hit of
		// 20 (5%), already lights Barra1.
		if (PorcentajeAciertos==0)
		{


			Barra0.GetComponent<Renderer>().enabled=true;
			
			Barra1.GetComponent<Renderer>().enabled=false;
			Barra2.GetComponent<Renderer>().enabled=false;
			Barra3.GetComponent<Renderer>().enabled=false;
			Barra4.GetComponent<Renderer>().enabled=false;
			Barra5.GetComponent<Renderer>().enabled=false;
			Barra6.GetComponent<Renderer>().enabled=false;
			Barra7.GetComponent<Renderer>().enabled=false;
			Barra8.GetComponent<Renderer>().enabled=false;
			Barra9.GetComponent<Renderer>().enabled=false;
			Barra10.GetComponent<Renderer>().enabled=false;



		} 
		else if(PorcentajeAciertos<=10f)
		{

		// Each else-if catches values above the previous limit up to and including its own, so
		// exactly 10% still shows Barra1 and 10.5% moves to Barra2.
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=true;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;

	}
	else if(PorcentajeAciertos<=20f) 
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=true;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;
		
	}
	else if(PorcentajeAciertos<=30f)
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=true;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;
		
	}
	else if(PorcentajeAciertos<=40f)
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=true;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;
		
	}
	else if(PorcentajeAciertos<=50f)
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=true;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;
		
	}
	else if(PorcentajeAciertos<=60f)
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=true;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;	
	}
	else if(PorcentajeAciertos<=70f)
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=true;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;	
	}
	else if(PorcentajeAciertos<=80f)
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=true;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=false;	
	}
	else if(PorcentajeAciertos<=90f)
	{
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=true;
		Barra10.GetComponent<Renderer>().enabled=false;	
	}
	else if(PorcentajeAciertos<=100f)
	{
		// The last band covers above 90 up to 100. A count above the target gives more than 100,
		// matches nothing, and leaves the bar set in the previous frame.
		Barra0.GetComponent<Renderer>().enabled=false;
		
		Barra1.GetComponent<Renderer>().enabled=false;
		Barra2.GetComponent<Renderer>().enabled=false;
		Barra3.GetComponent<Renderer>().enabled=false;
		Barra4.GetComponent<Renderer>().enabled=false;
		Barra5.GetComponent<Renderer>().enabled=false;
		Barra6.GetComponent<Renderer>().enabled=false;
		Barra7.GetComponent<Renderer>().enabled=false;
		Barra8.GetComponent<Renderer>().enabled=false;
		Barra9.GetComponent<Renderer>().enabled=false;
		Barra10.GetComponent<Renderer>().enabled=true;	
	}
	
}	



	
}
