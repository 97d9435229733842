/*
 * Gives this object's renderer a material chosen by the level number that Singleton reports
 * through GetNivelReal. The choice is made once, in Awake, so it is in place before any Start
 * runs, and it is not revisited if the level changes while the object lives. Each public Material
 * field is filled in the Inspector and matched to one level value by a chain of comparisons. Start
 * and Update hold no logic.
 */
using UnityEngine;

public class nave_trozos : MonoBehaviour {
    /// <summary>
    /// Materials are paired with level numbers by the Awake chain, not by field order. There are no
    /// fields for 26, 28, 30, 32 or 34, and the one named treintaycinco serves both 35 and 36.
    /// </summary>
    public Material uno;
    public Material dos;
	public Material tres;
	public Material cuatro;
    public Material cinco;
    public Material seis;
    public Material siete;
    public Material ocho;
    public Material nueve;
    public Material diez;
    public Material once;
    public Material doce;
    public Material trece;
    public Material catorce;
    public Material quince;
    public Material dieciseis;
    public Material diecisiete;
    public Material dieciocho;
    public Material diecinueve;
    public Material veinte;
    public Material veintiuno;
    public Material veintidos;
    public Material veintitres;
    public Material veinticuatro;
    public Material veinticinco;
    public Material veintisiete;
    public Material veintinueve;
    public Material treintayuno;
    public Material treintaytres;
    public Material treintaycinco;
    /// <summary>
    /// Public, so the level read in Awake can be watched in the Inspector. Awake overwrites it, so
    /// a value typed there has no effect.
    /// </summary>
    public int nivel;
    public string language;
	
	void Start () {
	
	}
	
	void Update () {
		
	}

    void Awake() {
        // Read from GetNivelReal, not from the NivelActual property that num_material_bloq uses.
        nivel= Singleton.GetInstance().GetNivelReal();
        // A level with no branch below matches nothing and the renderer keeps the material it
        // already had. Examples are 0, 26, 30 or anything above 36.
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

        else if ( nivel==7) { 
            GetComponent<Renderer>().material= siete;
        }

        else if ( nivel==8) { 
            GetComponent<Renderer>().material= ocho;
        }

        else if ( nivel==9) { 
            GetComponent<Renderer>().material= nueve;
        }


        else if ( nivel==10) { 
            GetComponent<Renderer>().material= diez;
        }


        else if ( nivel==11) { 
            GetComponent<Renderer>().material= once;
        }


        else if ( nivel==12) { 
            GetComponent<Renderer>().material= doce;
        }


        else if ( nivel==13) { 
            GetComponent<Renderer>().material= trece;
        }


        else if ( nivel==14) { 
            GetComponent<Renderer>().material= catorce;
        }


        else if ( nivel==15) { 
            GetComponent<Renderer>().material= quince;
        }

        else if ( nivel==16) { 
            GetComponent<Renderer>().material= dieciseis;
        }


        else if ( nivel==17) { 
            GetComponent<Renderer>().material= diecisiete;
        }

        else if ( nivel==18) { 
            GetComponent<Renderer>().material= dieciocho;
        }

        else if ( nivel==19) { 
            GetComponent<Renderer>().material= diecinueve;
        }

        else if ( nivel==20) { 
            GetComponent<Renderer>().material= veinte;
        }


        else if ( nivel==21) { 
            GetComponent<Renderer>().material= veintiuno;
        }

        else if ( nivel==22) { 
            GetComponent<Renderer>().material= veintidos;
        }

        else if ( nivel==23) { 
            GetComponent<Renderer>().material= veintitres;
        }


        else if ( nivel==24) { 
            GetComponent<Renderer>().material= veinticuatro;
        }

        else if ( nivel==25) { 
            GetComponent<Renderer>().material= veinticinco;
        }


        else if ( nivel==27) { 
            GetComponent<Renderer>().material= veintisiete;
        }


        else if ( nivel==29) { 
            GetComponent<Renderer>().material= veintinueve;
        }


        else if ( nivel==31) { 
            GetComponent<Renderer>().material= treintayuno;
        }

        else if ( nivel==33) { 
            GetComponent<Renderer>().material= treintaytres;
        }


        else if ( nivel==35) { 
            GetComponent<Renderer>().material= treintaycinco;
        }

        else if ( nivel==36) { 
            // Level 36 reuses treintaycinco, so levels 35 and 36 look the same.
            GetComponent<Renderer>().material= treintaycinco;
        }

    }
}
