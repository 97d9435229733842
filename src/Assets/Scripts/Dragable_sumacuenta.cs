/*
 * Lets the player drag a coin with the mouse across the camera's view plane, keeping the pointer
 * inside a screen margin and opening the chest lid while the coin is held. Start looks up the lid
 * and the coin detector by scene object name. Collision detection on the Rigidbody stays off while
 * the coin is held and is switched on at release, which also restarts the inactivity timer on the
 * help object. RecolocarMoneda closes the lid, hides the coin, returns it to its start position
 * after 0.4 s, and sets the detector's permisosumar flag 0.2 s after that.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(MeshCollider))]
public class Dragable_sumacuenta : MonoBehaviour
{
    Vector3 screenPoint;
    Vector3 offset;
    Vector3 positioninicial;

    public float posicion_raton_x;
    public float posicion_raton_y;

    public GameObject tapa_cofre;
    public Animar_tapa Script_abrirtapa;

    public GameObject Ayuda;
    public temporizador_inactividad_sumacuenta script_temporizador;

    public detector_monedas_sumacuenta script_detectormonedas;

    public GameObject Arearecogida;
    
    public bool soltado = true;

    void Start()
    {

        // Collisions start off, so the coin takes part in collisions only after its first release.
        gameObject.GetComponent<Rigidbody>().detectCollisions = false;
        positioninicial = transform.position;
        tapa_cofre = GameObject.Find("tapa");
        Script_abrirtapa = tapa_cofre.GetComponent<Animar_tapa>();
        script_temporizador = Ayuda.GetComponent<temporizador_inactividad_sumacuenta>();
        Arearecogida = GameObject.Find("arearecogida");
        script_detectormonedas = Arearecogida.GetComponent<detector_monedas_sumacuenta>();
    }

    void OnMouseDown()
    {
        script_temporizador.Quitar_ayuda();

        // The coin's screen depth is stored so that ScreenToWorldPoint maps the pointer back into
        // the coin's own plane; the offset keeps the grabbed point under the pointer instead of
        // snapping the coin's centre to it.
        screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        offset = gameObject.transform.position 
            - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        soltado = false;
        gameObject.GetComponent<Rigidbody>().detectCollisions = false;

        Script_abrirtapa.ToOpen();
    }

    void OnMouseDrag()
    {
        // The pointer x is clamped to [40, Screen.width - 100]; with a width of 1280, a pointer at
        // 1250 is treated as 1180.
        if (Input.mousePosition.x > Screen.width - 100)
        {
            posicion_raton_x = Screen.width - 100;
        }
        else if (Input.mousePosition.x < 40)
        {
            posicion_raton_x = 40;
        }
        else
        {
            posicion_raton_x = Input.mousePosition.x;
        }

        // The pointer y is clamped to [20, Screen.height - 50] in the same way.
        if (Input.mousePosition.y < 20)
        {
            posicion_raton_y = 20;
        }
        else if (Input.mousePosition.y > Screen.height - 50)
        {
            posicion_raton_y = Screen.height - 50;
        }
        else
        {
            posicion_raton_y = Input.mousePosition.y;
        }
        
        
        var curScreenPoint = new Vector3(posicion_raton_x, posicion_raton_y, screenPoint.z);
        soltado = false;

        transform.position = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;

        gameObject.GetComponent<Rigidbody>().detectCollisions = false;

    }

    public void RecolocarMoneda()
    {
        Script_abrirtapa.ToClose();
        // The coin drops 0.3 units and is hidden 0.05 s later, well before Recolocar puts it back
        // at 0.4 s.
        transform.position = new Vector3(transform.position.x, transform.position.y - 0.3f, transform.position.z);
        StartCoroutine(Ocultar(0.05f));
        StartCoroutine(Recolocar(0.4f));
        gameObject.GetComponent<Rigidbody>().detectCollisions = false;
    }

    void OnMouseUp()
    {
        Debug.Log("he soltadomouse up");
        gameObject.GetComponent<Rigidbody>().detectCollisions = true;

        // The two assignments cancel out, so the coin ends the frame exactly where it was
        // released.
        transform.position = new Vector3(transform.position.x + 0.2f, transform.position.y, transform.position.z);
        transform.position = new Vector3(transform.position.x - 0.2f, transform.position.y, transform.position.z);

        soltado = true;

        script_temporizador.Reinicializar_temporizador();
    }

    IEnumerator Ocultar(float timing)
    {
        yield return new WaitForSeconds(timing);
        GetComponent<Renderer>().enabled = false;
    }

    IEnumerator Recolocar(float timing)
    {
        yield return new WaitForSeconds(timing);
        transform.position = positioninicial;
        GetComponent<Renderer>().enabled = true;
        // Permission to add again is given 0.2 s after the coin reappears, 0.6 s after
        // RecolocarMoneda started.
        StartCoroutine(DarPermiso(0.2f));
    }

    IEnumerator DarPermiso(float timing)
    {
        yield return new WaitForSeconds(timing);
        script_detectormonedas.permisosumar = true;
    }
}
