/*
 * Shows only the level buttons that match the player's age by deactivating the other two tagged
 * groups once at Start: under 7 keeps basico, 7 and 8 keep intermedio, and 9 or more keeps
 * dificil.
 */
using UnityEngine;
using System.Xml.Serialization;

public class seleccion_nivel1 : MonoBehaviour {
	
	GameObject[] basicos;
	GameObject[] intermedios;
	GameObject[] dificiles;
	
	private int edad = 0;
	
	void Start () {
		
		this.edad = Singleton.GetInstance().GetEdad();
		
		// The branches test upper bounds in rising order, so an age of 8 fails the first test and
		// lands in the second.
		if(this.edad < 7)
		{
			// FindGameObjectsWithTag returns only active objects, so any object that is already
			// inactive is simply skipped.
			intermedios = GameObject.FindGameObjectsWithTag("intermedio");
			foreach(GameObject inter in intermedios)
			{
				inter.SetActive(false);
			}
			
			dificiles = GameObject.FindGameObjectsWithTag("dificil");
			
			foreach(GameObject dif in dificiles)
			{
				dif.SetActive(false);
			}
		}
		else if(this.edad < 9)
		{
			basicos = GameObject.FindGameObjectsWithTag("basico");
			foreach(GameObject bas in basicos)
			{
				bas.SetActive(false);
			}
			
			dificiles = GameObject.FindGameObjectsWithTag("dificil");
			
			foreach(GameObject dif in dificiles)
			{
				dif.SetActive(false);
			}
		}
		else
		{
			basicos = GameObject.FindGameObjectsWithTag("basico");
			foreach(GameObject bas in basicos)
			{
				bas.SetActive(false);
			}
			
			intermedios = GameObject.FindGameObjectsWithTag("intermedio");
			foreach(GameObject inter in intermedios)
			{
				inter.SetActive(false);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
