/*
 * Arranges an episode in Awake according to the level read from Singleton. It activates a
 * level-specific subset of the element objects and moves each one onto a scene marker, in order,
 * named "Parte1", "Parte2" and so on. _elementofinal goes onto the marker after the last element.
 * Levels 37, 39 and 42 have their own arrangements, and every other level uses the same layout as
 * 37. Markers are looked up by name, so each "ParteN" a branch uses must exist and be active in
 * the scene, or Find returns null and the position read throws.
 */
using UnityEngine;

public class MontajeEpisodio : MonoBehaviour {
	public GameObject _elemento1;
	public GameObject _elemento2;
	public GameObject _elemento2_2;
	public GameObject _elemento3;
	public GameObject _elemento4;
	public GameObject _elemento5;
	public GameObject _elemento5_5;
	public GameObject _elemento6;
	public GameObject _elemento7;
	public GameObject _elemento7_7;
	public GameObject _elemento8;
	public GameObject _elementofinal;
	
	/// <summary>
	/// Holds the level from GetNivelReal and is read only inside Awake.
	/// </summary>
	int NivelaJugar;
	
	// Use this for initialization
	void Awake () {
		NivelaJugar=Singleton.GetInstance().GetNivelReal();
		// Level 37 places five elements, 2, 1, 3, 4 and 2_2, on Parte1 to Parte5, and puts the
		// final element on Parte6.
		if(NivelaJugar==37){
			_elemento2.SetActive(true);
			_elemento1.SetActive(true);
			_elemento3.SetActive(true);
			_elemento4.SetActive(true);
			_elemento2_2.SetActive(true);
			// GameObject.Find only returns active objects, so the ParteN markers must be active
			// when this Awake runs.
			_elemento2.transform.position=GameObject.Find ("Parte1").transform.position;
			_elemento1.transform.position=GameObject.Find ("Parte2").transform.position;
			_elemento3.transform.position=GameObject.Find ("Parte3").transform.position;
			_elemento4.transform.position=GameObject.Find ("Parte4").transform.position;
			_elemento2_2.transform.position=GameObject.Find ("Parte5").transform.position;
			// _elementofinal is moved but never activated here, so its visibility is whatever the
			// scene gives it.
			_elementofinal.transform.position=GameObject.Find ("Parte6").transform.position;
		}
		else if(NivelaJugar==39){
			_elemento5.SetActive(true);
			_elemento2.SetActive(true);
			_elemento6.SetActive(true);
			_elemento1.SetActive(true);
			_elemento5_5.SetActive(true);
			_elemento3.SetActive(true);
			_elemento5.transform.position=GameObject.Find ("Parte1").transform.position;
			_elemento2.transform.position=GameObject.Find ("Parte2").transform.position;
			_elemento6.transform.position=GameObject.Find ("Parte3").transform.position;
			_elemento1.transform.position=GameObject.Find ("Parte4").transform.position;
			_elemento5_5.transform.position=GameObject.Find ("Parte5").transform.position;
			_elemento3.transform.position=GameObject.Find ("Parte6").transform.position;
			_elementofinal.transform.position=GameObject.Find ("Parte7").transform.position;
		}
		else if(NivelaJugar==42){
			_elemento7.SetActive(true);
			_elemento4.SetActive(true);
			_elemento8.SetActive(true);
			_elemento3.SetActive(true);
			_elemento7_7.SetActive(true);
			_elemento5.SetActive(true);
			_elemento2.SetActive(true);
			_elemento6.SetActive(true);
			_elemento7.transform.position=GameObject.Find ("Parte1").transform.position;
			_elemento4.transform.position=GameObject.Find ("Parte2").transform.position;
			_elemento8.transform.position=GameObject.Find ("Parte3").transform.position;
			_elemento3.transform.position=GameObject.Find ("Parte4").transform.position;
			_elemento7_7.transform.position=GameObject.Find ("Parte5").transform.position;
			_elemento5.transform.position=GameObject.Find ("Parte6").transform.position;
			_elemento2.transform.position=GameObject.Find ("Parte7").transform.position;
			_elemento6.transform.position=GameObject.Find ("Parte8").transform.position;
			_elementofinal.transform.position=GameObject.Find ("Parte9").transform.position;
		}
		else{
			_elemento2.SetActive(true);
			_elemento1.SetActive(true);
			_elemento3.SetActive(true);
			_elemento4.SetActive(true);
			_elemento2_2.SetActive(true);
			_elemento2.transform.position=GameObject.Find ("Parte1").transform.position;
			_elemento1.transform.position=GameObject.Find ("Parte2").transform.position;
			_elemento3.transform.position=GameObject.Find ("Parte3").transform.position;
			_elemento4.transform.position=GameObject.Find ("Parte4").transform.position;
			_elemento2_2.transform.position=GameObject.Find ("Parte5").transform.position;
			_elementofinal.transform.position=GameObject.Find ("Parte6").transform.position;
		}
	}
	void Update () {
	
	}
}
