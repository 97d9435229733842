/*
 * In Start, enables the mesh renderer of one of three named text objects. The choice depends on
 * the level number from Singleton: 37, 39, or any other value.
 */
using UnityEngine;

public class TituloEpisodios : MonoBehaviour {
	private int _nivel;

	void Start () {
		_nivel = Singleton.GetInstance().GetNivelReal();

		if (_nivel == 37) {
			GameObject.Find("TextoGameplay1").GetComponent<MeshRenderer>().enabled = true;
		} else if (_nivel == 39) {
			GameObject.Find("TextoGameplay3").GetComponent<MeshRenderer>().enabled = true;
		} else {
			GameObject.Find("TextoGameplay5").GetComponent<MeshRenderer>().enabled = true;
		}
	}
	
	void Update () {

	}
}
