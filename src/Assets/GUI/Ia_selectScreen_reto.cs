/*
 * Activates star objects to match the stars recorded for nivelReal, as returned by
 * Singleton.GetEstrellas. A count of 1 turns on estrella1, 2 adds estrella2 and 3 adds estrella3;
 * 0 or any other value activates nothing.
 */
using UnityEngine;

public class Ia_selectScreen_reto : MonoBehaviour {
	public GameObject estrella1;
	public GameObject estrella2;
	public GameObject estrella3;
	
	public int nivelReal;
	
	private int estrellas1_1;
	private int estrellas1_2;
	private int estrellas1_3;
	private int estrellas1_4;
	private int estrellas1_5;
	private int estrellas1_6;
	private int estrellas1_7;
	private int estrellas1_8;
	private int estrellas1_9;
	private int estrellas1_10;
	private int estrellas1_11;
	private int estrellas1_12;
	
	
	private int estrellas2_1;
	private int estrellas2_2;
	private int estrellas2_3;
	private int estrellas2_4;
	private int estrellas2_5;
	private int estrellas2_6;
	private int estrellas2_7;
	private int estrellas2_8;
	private int estrellas2_9;
	private int estrellas2_10;
	private int estrellas2_11;
	private int estrellas2_12;

	public int sacapuntasnumero;

	public int estrellasAPintar;
	
	void Start () {

		// Read once in Start and kept in the public estrellasAPintar, so a later change shows only
		// after this object is created again.
		estrellasAPintar = Singleton.GetInstance().GetEstrellas(nivelReal);

		if(estrellasAPintar == 1){
		
			estrella1.SetActive(true);
		}
		else if(estrellasAPintar == 2){
		
			estrella1.SetActive(true);
			
			estrella2.SetActive(true);
		
		}
		else if(estrellasAPintar == 3){
		
			estrella1.SetActive(true);
			
			estrella2.SetActive(true);
			
			estrella3.SetActive(true);
		
		}
	}
	
	// Update is called once per frame
	void Update () {}
}
