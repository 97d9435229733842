/*
 * Makes the object it sits on act as a touchable menu entry. On each press it casts a ray from the
 * main camera through the pointer. If the ray hits this object's own collider and the shared
 * Singleton allows entry, it loads the scene that matches the object's name. Each selectable
 * object carries its own instance.
 */
using UnityEngine;

public class input_menupantallas : MonoBehaviour {

    public Texture2D btnTexture;
    public int jumpxpos;
    public int jumpypos;
    public int forwardxpos;
    public int forwardypos;
	public bool permiso_entrar = true;

	public int indexTouch;
    private Rect r,rforward;

    void OnGUI()
    {
        r = new Rect(jumpxpos, jumpypos, (Screen.width / 2) - 50, Screen.height);
        rforward = new Rect((Screen.width / 2) + forwardxpos, forwardypos, (Screen.width / 2) + 50, Screen.height);
    }

    void Update()
    {
		// This is read from the Singleton every frame, so any value set in the inspector is
		// replaced before it is used.
		permiso_entrar = Singleton.GetInstance().permiso_entrar;
        //comporba si la pantalla es tocada
		if (Input.GetMouseButtonDown(0))
		{
			
			//Lanza un rayo desde la cámara a la posición de la pantalla donde se ha tocado
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			// Only this object's collider is tested, out to 1000 units from the camera. Presses on
			// other objects are ignored here and are handled by their own instances.
			RaycastHit hit;
			hit = new RaycastHit();
			//Comprueba que colisione con este objeto en esa posición
			if (GetComponent<Collider>().Raycast (ray, out hit, 1000))
			{
				Debug.Log ("Hit detected on object " + name + " at point " + hit.point);

                // When entry is not allowed, the hit is only logged. A name that matches none of
                // the cases below also loads nothing.
                if (permiso_entrar == true)
                {
                    //Según el nombre del objeto tocado se carga el nivel correspondiente
                    if (gameObject.name == "screen1")
                    {
                        Debug.Log("tocadoel1");
                        Application.LoadLevel("nivel1_1");

                    }
                    else if (name == "screen2")
                    {
                        Application.LoadLevel("nivel1_2");
                    }
                    else if (name == "screen3")
                    {
                        Application.LoadLevel("nivel1_3");
                    }
                    else if (name == "screen4")
                    {
                        Application.LoadLevel("nivel1_4");

                    }
                    else if (name == "screen5")
                    {
                        Application.LoadLevel("nivel1_5");
                    }
                    else if (name == "suma")
                    {
                        Application.LoadLevel("calcula_sumas");
                    }
                    else if (name == "resta")
                    {
                        Application.LoadLevel("calcula_restas");
                    }
                    else if (name == "multi")
                    {
                        Application.LoadLevel("calcula_multi");
                    }
                    else if (name == "identifica")
                    {
                        Application.LoadLevel("calcula_identifica");
                    }
                    else if (name == "screen6")
                    {
                        Application.LoadLevel("nivel1_6");
                    }
                }
            }
        }
	}
}
