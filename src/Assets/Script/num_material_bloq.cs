/*
 * Picks this object's material once in Awake from Singleton's NivelActual. Values 1 to 6 each get
 * their own material, and any other value, whether 0, negative or above 6, gets trans.
 */
using UnityEngine;

public class num_material_bloq : MonoBehaviour {
	public Material uno;
	public Material dos;
	public Material tres;
	public Material cuatro;
	public Material cinco;
	public Material seis;
	public Material trans;
    public int nivel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void Awake() {
        nivel = Singleton.GetInstance().NivelActual;
        if (nivel == 1 ) {
            GetComponent<Renderer>().material= uno;
        }

        else if ( nivel==2) { 
            GetComponent<Renderer>().material= dos;
        }

		else if ( nivel==3) { 
			GetComponent<Renderer>().material= tres;
		}

		else if ( nivel==4) { 
			GetComponent<Renderer>().material= cuatro;
		}

		else if ( nivel==5) { 
			GetComponent<Renderer>().material= cinco;
		}

		else if ( nivel==6) { 
			GetComponent<Renderer>().material= seis;
		}

		else{ 
         
			// Because of this catch-all, every level value replaces the material, so the
			// renderer's starting material never shows.
			GetComponent<Renderer>().material= trans;
		}
    }
}
