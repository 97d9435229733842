using UnityEngine;
using System.Collections;

/// <summary>
/// Check button. A click on its own collider shows the unlocked material, asks the interface to
/// check the answer, and restores the locked material 1.2 s later.
/// </summary>
public class bt_comprobar_sumacuenta : MonoBehaviour
{
    public Material UnlockedMaterial;
    public Material lockedMaterial;
    public GameObject Ia_gameobject;//va a buscar la interfaz
    public Script_IA_interfaz_sumacuenta Ia_interfaz; //script de la interfaz
    public palpito script_palpito1;

    // Use this for initialization
    void Start () {
        // Needs an object named exactly "IA_interfaz" carrying Script_IA_interfaz_sumacuenta, or
        // the next line throws.
        Ia_gameobject = GameObject.Find("IA_interfaz");// va a buscar la interfaz
        Ia_interfaz = Ia_gameobject.GetComponent<Script_IA_interfaz_sumacuenta>();// entra en el script de la interfaz
        script_palpito1 = GetComponent<palpito>();
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetMouseButtonDown(0))//al presionar sobre un objeto
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);//comprueba rayos
            RaycastHit hit;
            // Only this collider is tested, so the click counts even when another object is in
            // front of it.
            if (GetComponent<Collider>().Raycast(ray, out hit, 1000.0f))
            {
                Debug.Log("Hit detected on object " + name + " at point " + hit.point);// comprueba qe pulsa 
                GetComponent<Renderer>().material = UnlockedMaterial;
                // Each click starts its own restore, so the answer is checked once per click.
                StartCoroutine(Btn_volver());
                Ia_interfaz.ComprobarRespuesta();//llama al método de la interfaz
            }
        }
    }
    //IEnumerator de btn_volver
    IEnumerator Btn_volver()
    {
        yield return new WaitForSeconds(1.2f);
        GetComponent<Renderer>().material = lockedMaterial;
    }
}
