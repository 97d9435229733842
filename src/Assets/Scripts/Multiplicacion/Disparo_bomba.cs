/*
 * Fires the object at the clicked point: a left click raycasts from the main camera, and a hit
 * within 1000 units while firing is allowed calls Disparar, which locks firing, lets Update fly
 * the object there, and after half a second snaps it back to its starting position and scale.
 */
using UnityEngine;
using System.Collections;

public class Disparo_bomba : MonoBehaviour {

    public bool aparecer;

    private float duration = 0.3f;  // Default duration of 0.3 seconds

    public float speed = 400;

    public float minimum = 40f;

    public float maximum = 2f;

    public float valorsubida;

    Vector3 startPoint;
    public Vector3 endPoint;

    public bool lanzarBomba;


    private float startTime;

    public int indexTouch;


    public Vector3 startPoint1;


    public Vector3  Pos_screen;

    public bool permiso_disparar;


    public GameObject dedo;

    public Camera camera;


	// Use this for initialization
	void Start ()
    {
        startPoint1 = new Vector3( transform.position.x, transform.position.y, transform.position.z);
	}

    void Update()
    {
        if (aparecer)
        {
            
            // Slerp clamps its fraction to 0..1, so with the 0.3 s duration the object is halfway
            // at 0.15 s, then rests on endPoint until the reset at 0.5 s.
            transform.position = Vector3.Slerp(startPoint, endPoint, (Time.time  - startTime) / duration);
            transform.localScale = new Vector3(Mathf.Lerp(minimum, maximum, Time.time * 0.8f), Mathf.Lerp(minimum, maximum, Time.time * 0.8f), Mathf.Lerp(minimum, maximum, Time.time * 0.8f));
        }

        //Tocar pantalla statics
        if (Input.GetMouseButtonDown(0) )
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 1000) && permiso_disparar)
            {
                // Depth is fixed at 41, whatever z the ray hit.
                endPoint = new Vector3(hit.point.x, hit.point.y, 41f);
                Disparar();
            }
        }

    }


    public void Disparar()
    {

        // Stays false until other code grants permission again, so one click fires once.
        permiso_disparar = false;
		aparecer = true;
          
        startTime = Time.time;
        startPoint = transform.position;
           StartCoroutine(OcultarDedo());

        StartCoroutine(Volverposicioninicial());

    }

    IEnumerator OcultarDedo()
    {


        yield return new WaitForSeconds(0.5f);
        // The key is written on the first shot and kept by PlayerPrefs, so the finger hint is
        // hidden and time resumed only once.
        if (PlayerPrefs.HasKey("multiIniciado"))
        {

        }
        else
        {
            PlayerPrefs.SetString("multiIniciado", "Iniciado");
            Time.timeScale = 1;
            dedo.SetActive(false);
        }


    }



    IEnumerator Volverposicioninicial()
    {


        yield return new WaitForSeconds(.5f);

          aparecer = false;
          transform.position = startPoint1;
          transform.localScale = new Vector3(8, 8, 8);

		  startTime = Time.time;

    }

    public void Desaparecer()
    {
         aparecer = false;
    }
}
