/*
 * Counts coins dropped into the chest. When a collider tagged "moneda" enters this trigger, it
 * adds one to the shared counter in Script_IA_interfaz, plays two particle effects, hides the coin
 * and closes the lid. The flag permisosumar blocks further counting until Recolocar runs one
 * second later and places a fresh copy of the draggable prefab at the first one's starting spot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class detector_monedas : MonoBehaviour {

	public Dragable dragable_Script;
	
	public GameObject Ia_gameobject;
    public Script_IA_interfaz Ia_interfaz;

	public GameObject _nuevaLlave;
	public GameObject _primerallave;
    /// <summary>
    /// Captured once in Start from _primerallave, so every respawn lands where the first one began,
    /// even if that object has moved since.
    /// </summary>
    private Vector3 _posicionllave;
    
    public bool permisosumar = true;
    private GameObject tapa_cofre;
    private Animar_tapa Script_abrirtapa;
    
    
    private ParticleSystem _fxMoneda;
    private ParticleSystem _fxMoneda2;

    void Start ()
    {
        Ia_gameobject = GameObject.Find("IA_interfaz");
        Ia_interfaz = Ia_gameobject.GetComponent<Script_IA_interfaz>();
		_posicionllave = _primerallave.transform.position;
		tapa_cofre = GameObject.Find("tapa");
		Script_abrirtapa = tapa_cofre.GetComponent<Animar_tapa>();
		
		
		_fxMoneda = GameObject.Find("FX_Moneda").GetComponent<ParticleSystem>();
		_fxMoneda2 = GameObject.Find("FX_Moneda2").GetComponent<ParticleSystem>();
		
	}
	
	void Update () 
	{
    }


	void OnTriggerEnter (Collider other) 
	{
		if (other.gameObject.tag == "moneda")
		{
			dragable_Script = other.gameObject.GetComponent<Dragable>();
			
			if (permisosumar)
			{
                // Cleared before anything else, so a second coin entering within the one-second
                // window is ignored until Recolocar sets it back.
                permisosumar = false;
				Ia_interfaz.AumentarMoneda();
				StartCoroutine(Recolocar(1f));
				
				_fxMoneda.Play();
				_fxMoneda2.Play();

				other.gameObject.GetComponent<SphereCollider>().enabled = false;
				other.gameObject.GetComponent<MeshRenderer>().enabled = false;
				
				
				Script_abrirtapa.ToClose();
				
			}
		}

	}

	IEnumerator Recolocar(float timing)
	{
		yield return new WaitForSeconds(timing);
		
		
		GameObject llaveInstancia = Instantiate(_nuevaLlave, transform.parent);
		llaveInstancia.transform.position = _posicionllave;
		
		
		permisosumar = true;
		Debug.Log("Moneda dentro y soltada");
	}
	

}
