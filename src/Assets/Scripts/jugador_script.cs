/*
 * Shows or hides the player's label, age text, word objects and plus sprite, depending on the last
 * used slot and that slot's stored age. Awake finds the scene objects by name and applies the
 * state once. Update then rereads the slot from Singleton and the ages from PlayerPrefs each frame
 * and reapplies it, so the display follows changes made elsewhere.
 */
using UnityEngine;

public class jugador_script : MonoBehaviour
{

	public int ultimoslot;
	public int one_edad;
	public int two_edad;


	EasyFontTextMesh _TextJugador;
	EasyFontTextMesh _TextAnosJugador;
	EasyFontTextMesh _NumerodeJugador;

	MeshRenderer _MeshJugador;
	MeshRenderer _MeshAnos;
	MeshRenderer _MeshPalabraAnos;
	MeshRenderer _MeshPalabraNumeroJugador;
	/// <summary>
	/// _simbolomas is switched on and off together with the meshes in every branch.
	/// </summary>
	SpriteRenderer _simbolomas;


	void Awake(){
		one_edad=PlayerPrefs.GetInt("one_edad");
		two_edad=PlayerPrefs.GetInt("two_edad");

		// GameObject.Find sees only active objects, so these named objects must be active when
		// Awake runs, or the GetComponent call throws.
		_TextJugador=GameObject.Find("TextoJugadorConfig").GetComponent<EasyFontTextMesh>(); 
		_TextAnosJugador=GameObject.Find("TextoNumeroAnosConfig").GetComponent<EasyFontTextMesh>(); 
		_NumerodeJugador=GameObject.Find("NumerodeJugadorConfig").GetComponent<EasyFontTextMesh>(); 

		_MeshJugador=GameObject.Find("TextoJugadorConfig").GetComponent<MeshRenderer>(); 
		_MeshAnos=GameObject.Find("TextoNumeroAnosConfig").GetComponent<MeshRenderer>(); 
		_MeshPalabraAnos=GameObject.Find("TextoAnosConfig").GetComponent<MeshRenderer>(); 
		_MeshPalabraNumeroJugador=GameObject.Find("NumerodeJugadorConfig").GetComponent<MeshRenderer>(); 

		_simbolomas=GameObject.Find("SimboloMas").GetComponent<SpriteRenderer>(); 

		// At this point ultimoslot still holds its Inspector value, since Update has not run yet.
		if (ultimoslot == 0) {

			GetComponent<Renderer> ().enabled = false;
			_MeshJugador.enabled=false;
			_MeshAnos.enabled=false;
			_MeshPalabraAnos.enabled=false;
			_MeshPalabraNumeroJugador.enabled=false;
			_simbolomas.enabled=false;
		

		} else if (ultimoslot == 1) {

			if(one_edad==0){
				GetComponent<Renderer> ().enabled = false;
				_MeshJugador.enabled=false;
				_MeshAnos.enabled=false;
				_MeshPalabraAnos.enabled=false;
				_MeshPalabraNumeroJugador.enabled=false;
				_simbolomas.enabled=false;
			}else{
				GetComponent<Renderer> ().enabled = true;
				_MeshJugador.enabled=true;
				_MeshAnos.enabled=true;
				_MeshPalabraAnos.enabled=true;
				_MeshPalabraNumeroJugador.enabled=true;
				_simbolomas.enabled=true;


				// The player number label becomes "1:" and the age text shows the stored age; for
				// example, one_edad 8 shows "1:" and "8".
				_NumerodeJugador.Text="1:";
				Debug.Log(_NumerodeJugador.Text);
				_TextAnosJugador.Text=one_edad.ToString();
			}


		} else if (ultimoslot == 2) {

			if(two_edad==0){
				GetComponent<Renderer> ().enabled = false;
				_MeshJugador.enabled=false;
				_MeshAnos.enabled=false;
				_MeshPalabraAnos.enabled=false;
				_MeshPalabraNumeroJugador.enabled=false;
				_simbolomas.enabled=false;

			}else{
				GetComponent<Renderer> ().enabled = true;
				_MeshJugador.enabled=true;
				_MeshAnos.enabled=true;
				_MeshPalabraAnos.enabled=true;
				_MeshPalabraNumeroJugador.enabled=true;
				_simbolomas.enabled=true;

				_NumerodeJugador.Text="2:";
				_TextAnosJugador.Text=two_edad.ToString();
			}
		}
	
	}

	// Update is called once per frame
	void Update(){

		ultimoslot = Singleton.GetInstance ().Recuperarultimoslot ();
		one_edad=PlayerPrefs.GetInt("one_edad");
		two_edad=PlayerPrefs.GetInt("two_edad");

		// Slot 0, or a slot whose age is 0, hides every part. A slot value other than 0, 1 or 2
		// changes nothing, so the previous frame's state stays.
		if (ultimoslot == 0) {
			
			GetComponent<Renderer> ().enabled = false;
			_MeshJugador.enabled=false;
			_MeshAnos.enabled=false;
			_MeshPalabraAnos.enabled=false;
			_MeshPalabraNumeroJugador.enabled=false;
			_simbolomas.enabled=false;


		} else if(ultimoslot==1) {
		
			// PlayerPrefs.GetInt returns 0 for a missing key, so an age that was never saved also
			// hides the display.
			if(one_edad==0){
				GetComponent<Renderer> ().enabled = false;
				_MeshJugador.enabled=false;
				_MeshAnos.enabled=false;
				_MeshPalabraAnos.enabled=false;
				_MeshPalabraNumeroJugador.enabled=false;
				_simbolomas.enabled=false;
			}else{
				GetComponent<Renderer> ().enabled = true;
				_MeshJugador.enabled=true;
				_MeshAnos.enabled=true;
				_MeshPalabraAnos.enabled=true;
				_MeshPalabraNumeroJugador.enabled=true;
				// The text is rewritten every frame while the slot is shown, so an age saved to
				// PlayerPrefs appears on the next frame.
				_NumerodeJugador.Text="1:";
				_TextAnosJugador.Text=one_edad.ToString();
				_simbolomas.enabled=true;
			}
			
			
		}else if (ultimoslot == 2) {
			
			if(two_edad==0){
				GetComponent<Renderer> ().enabled = false;
				_MeshJugador.enabled=false;
				_MeshAnos.enabled=false;
				_MeshPalabraNumeroJugador.enabled=false;
				_MeshPalabraAnos.enabled=false;
				_simbolomas.enabled=false;
				
			}else{
				GetComponent<Renderer> ().enabled = true;
				_MeshJugador.enabled=true;
				_MeshAnos.enabled=true;
				_MeshPalabraAnos.enabled=true;
				_MeshPalabraNumeroJugador.enabled=true;
				_NumerodeJugador.Text="2:";
				_TextAnosJugador.Text=two_edad.ToString();	
				_simbolomas.enabled=true;
			}
		}

	}

}
