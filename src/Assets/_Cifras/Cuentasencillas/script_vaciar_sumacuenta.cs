/*
 * Empties the coin count when this object is clicked, by calling VaciarMonedas on the interface
 * script. It also gives visual feedback by widening the object for 1.5 seconds.
 */
using UnityEngine;
using System.Collections;

public class script_vaciar_sumacuenta : MonoBehaviour {
    public Material UnlockedMaterial;
    public Material lockedMaterial;
    public GameObject gameobject_interfaz;
    public Script_IA_interfaz_sumacuenta interfaz_script;
    // Use this for initialization
    void Start () {
        interfaz_script = gameobject_interfaz.GetComponent<Script_IA_interfaz_sumacuenta>();
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetMouseButtonDown(0))//al presionar sobre un objeto
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);//comprueba rayos
            RaycastHit hit;
            // Only a click whose ray hits this object's own collider within 1000 units counts;
            // clicks anywhere else are ignored.
            if (GetComponent<Collider>().Raycast(ray, out hit, 1000.0f))
            {
                Debug.Log("Hit detected on object " + name + " at point " + hit.point);// comprueba qe pulsa 
                transform.localScale = new Vector3(transform.localScale.x + 0.05f, transform.localScale.y, transform.localScale.z + 0.05f);
                interfaz_script.VaciarMonedas();
                StartCoroutine(Btn_volver());
            }
        }
    }
    //IEnumerator de btn_volver
    IEnumerator Btn_volver()
    {
        yield return new WaitForSeconds(1.5f);
        // Each click starts its own coroutine, which removes exactly the 0.05 that click added.
        // Quick repeated clicks widen the object further, but it still returns to its original
        // size.
        transform.localScale = new Vector3(transform.localScale.x - 0.05f, transform.localScale.y, transform.localScale.z - 0.05f);
    }
}
