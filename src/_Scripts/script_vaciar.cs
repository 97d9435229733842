/*
 * Acts as the empty button. A left click that hits this object's collider grows it by 0.05 on x
 * and z, asks Script_IA_interfaz to take one coin out of the chest, and shrinks it back 0.2 s
 * later.
 */
using UnityEngine;
using System.Collections;

public class script_vaciar : MonoBehaviour {
	public Material UnlockedMaterial;
	public Material lockedMaterial;
    public GameObject gameobject_interfaz;
	public Script_IA_interfaz interfaz_script;
	
	
	public GameObject llave_expulsada;
	
	public Transform posicioninicial_llave;

    void Start()
    {
        interfaz_script = gameobject_interfaz.GetComponent<Script_IA_interfaz>();
        // This holds a reference to the key's Transform rather than a copy of its position, so it
        // gives wherever the key is at the moment it is read.
        posicioninicial_llave = llave_expulsada.transform;
        
        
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
			
			transform.localScale = new Vector3 (transform.localScale.x + 0.05f, transform.localScale.y, transform.localScale.z + 0.05f);
			
			interfaz_script.VaciarMonedas();
			// Each click queues its own shrink. Two clicks within 0.2 s therefore grow the button
			// by 0.10, and both shrinks undo that, ending at the original size.
			StartCoroutine(Btn_volver());
			
		}
	}

	




	IEnumerator RecolocarLLaveExpulsada()
	{
		yield return new WaitForSeconds(1f);
		llave_expulsada.GetComponent<Rigidbody>().useGravity = false;
		llave_expulsada.transform.position = new Vector3( posicioninicial_llave.position.x, posicioninicial_llave.position.y, posicioninicial_llave.position.z);

	}
    

	IEnumerator Btn_volver()
	{
		yield return new WaitForSeconds(0.2f);
		transform.localScale = new Vector3 (transform.localScale.x - 0.05f, transform.localScale.y, transform.localScale.z - 0.05f);
	}

}
