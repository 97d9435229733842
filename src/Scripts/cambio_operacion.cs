/*
 * Each frame, shows one of four materials chosen by the saved "control_parental_turno" value.
 */
using UnityEngine;

public class cambio_operacion : MonoBehaviour {

	public Material operacion1;									//the material the Button should use as default.
	public Material operacion2;
	public Material operacion3;
	public Material operacion4;
	public int turno;
	public string language;

	void Update () 
	{
		
		
		
		// When the key is missing, 1 is written but the material stays unchanged until the next
		// frame reads it.
		if (PlayerPrefs.HasKey("control_parental_turno"))
		{
			turno = PlayerPrefs.GetInt("control_parental_turno");
			Debug.Log("Turno en cambio operacion= "+turno);
			// Writes back the same value that was just read.
			PlayerPrefs.SetInt("control_parental_turno", turno);
			
			if(turno == 1)
			{
				GetComponent<Renderer>().material = operacion1;
			}else if(turno == 2)
			{
				GetComponent<Renderer>().material = operacion2;
				
			}else  if(turno == 3)
			{
				GetComponent<Renderer>().material = operacion3;
				
			}
			else  if(turno == 4)
			{
				GetComponent<Renderer>().material = operacion4;
			}
			else
			{
				// Any value outside 1 to 4, for example 0 or 7, falls back to the first material
				// and saves 1.
				GetComponent<Renderer>().material = operacion1;
				turno = 1;
				PlayerPrefs.SetInt("control_parental_turno", turno);
			}
		}
		else
		{
			PlayerPrefs.SetInt("control_parental_turno", 1);
			
		}
		
		
	}
	void Awake()
	{
		
	}
}
