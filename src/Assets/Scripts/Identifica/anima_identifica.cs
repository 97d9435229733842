using UnityEngine;

public class anima_identifica : MonoBehaviour {
	private SpriteAnimation2 spriteAnimation;
	
	public GameObject iagame;
	public IaIdentifica iaidentifica;
	public Identifica_nivel niveldeIdentifica;
	//Aciertos conseguidos
	public int AciertosConseguidos;
	//Aciertos que hay que completar
	public int AciertosAconseguir;
	public float PorcentajeAciertos;
	// Use this for initialization
	
    void Start() {
		// The scene needs an object named IaGame that holds both IaIdentifica and
		// Identifica_nivel.
		iagame = GameObject.Find("IaGame");
		iaidentifica = iagame.GetComponent<IaIdentifica>();
		niveldeIdentifica = iagame.GetComponent<Identifica_nivel>();
		AciertosAconseguir = niveldeIdentifica.GetAciertosAconseguir();


	}
	
	// Update is called once per frame
	void Update () {
		AciertosConseguidos = iaidentifica.GetaciertosConseguidos();
		// Progress as a percentage, e.g. 3 of 6 gives 50. Recomputed every frame from the current
		// hit count.
		PorcentajeAciertos = (float)AciertosConseguidos / (float)AciertosAconseguir * 100f;

	}

}
