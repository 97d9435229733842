/*
 * Closes the configuration screen when this object's collider is clicked. Update raycasts each
 * left-click against that collider, then calls Desaparece. Desaparece swaps in UnlockedMaterial,
 * fires DesapareceConfig and clears EstadoOculta on the configuration_screen animator, re-enables
 * the Btn_Play and BtnValorar colliders, and deactivates both ocultarseguroborrar objects. Start
 * must run first, because Desaparece uses the animator and colliders that Start caches.
 */
using UnityEngine;
using System.Collections;

public class atras_play : MonoBehaviour 
{
	public Material UnlockedMaterial;
	public Material lockedMaterial;
	public GameObject Pantalla_Configuration ;
	public Animation_alpha animation_alpha;
	public GameObject ocultarseguroborrar;
	public GameObject ocultarseguroborrar2;

	private Animator _animConfig;
	public GameObject Btn_Play;
	private BoxCollider _colliderBtnPlay;
	public GameObject BtnValorar;
	private BoxCollider _colliderBtnValorar;

	void Start() 
	{
		animation_alpha = Pantalla_Configuration.GetComponent<Animation_alpha>();
		// The animator is found by object name, so renaming configuration_screen in the scene
		// breaks this lookup.
		_animConfig = GameObject.Find ("configuration_screen").GetComponent<Animator>();

		_colliderBtnPlay = Btn_Play.GetComponent<BoxCollider>();
		_colliderBtnValorar = BtnValorar.GetComponent<BoxCollider>();

	}

	/// <summary>
	/// Deactivates only the first of the two objects that Desaparece deactivates.
	/// </summary>
	public void ActivarAtras ()
	{
		ocultarseguroborrar.SetActive (false);
	}

	void Update()
	{
		if(Input.GetMouseButtonDown(0)) 
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			// Collider.Raycast tests only this collider, up to 1000 units away, so other objects
			// in front of it do not block the click.
			if(GetComponent<Collider>().Raycast(ray, out hit, 1000.0f))
			{
				Debug.Log("Hit detected on object "+name+" at point "+hit.point);
				Desaparece();
			}
		}
	}

	public void Desaparece()
	{
			GetComponent<Renderer>().material = UnlockedMaterial;
			_animConfig.SetTrigger("DesapareceConfig");
			_animConfig.SetBool("EstadoOculta", false);
			_colliderBtnPlay.enabled = true;
			_colliderBtnValorar.enabled = true;
			
			ocultarseguroborrar.SetActive (false);
			ocultarseguroborrar2.SetActive (false);
	}
	
	IEnumerator Btn_volver()
	{
		yield return new WaitForSeconds (0.2f);
		GetComponent<Renderer>().material = lockedMaterial;
	}
}
