/*
 * Acts as the check button. A left click whose ray hits this object's collider within 1000 units
 * swaps in UnlockedMaterial, restores lockedMaterial after 1.2 s, and asks Script_IA_interfaz to
 * compare the coins in the chest with the target.
 */
using UnityEngine;
using System.Collections;

public class bt_comprobar : MonoBehaviour {

	public  Material UnlockedMaterial;
	public  Material lockedMaterial;
    public GameObject Ia_gameobject;
    public Script_IA_interfaz Ia_interfaz;

	public palpito script_palpito1;

    void Start()
    {
        Ia_gameobject = GameObject.Find("IA_interfaz");
        Ia_interfaz = Ia_gameobject.GetComponent<Script_IA_interfaz>();
        
        script_palpito1 = GetComponent<palpito>();
    }


	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// We need to actually hit an object
			RaycastHit hit = new RaycastHit();
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (!GetComponent<Collider>().Raycast(ray, out hit, 1000.0f))
				return ;
			Debug.Log("Hit detected on object " + name + " at point " + hit.point);
            
			GetComponent<Renderer>().material = UnlockedMaterial;
            
			StartCoroutine(Btn_volver());
            


            // Each hit triggers a check, including repeated clicks made while the material is
            // still swapped.
            Ia_interfaz.ComprobarRespuesta();
            
		}
	}

	IEnumerator Btn_volver()
	{
		yield return new WaitForSeconds(1.2f);
		GetComponent<Renderer>().material = lockedMaterial;
	}

}
