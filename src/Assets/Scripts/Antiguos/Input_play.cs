/*
 * Makes this object act as a start button. A left click whose ray hits its own collider enlarges
 * it to 1.4 times its size and starts the game through the stage_animacionmates on Instrucciones.
 * It then turns off its palpito component.
 */
using UnityEngine;

public class Input_play : MonoBehaviour {
	
	public GameObject Instrucciones;
	public stage_animacionmates animacionmates;
	public palpito Palpito_script;
	private Vector3 _escalaInicial;

	
	void Start () 
	{
		animacionmates=Instrucciones.GetComponent<stage_animacionmates>();
		Palpito_script=GetComponent<palpito>();
		// The original scale is cached once, so both the enlargement and the later restore are
		// measured from it rather than from the current size.
		_escalaInicial =transform.localScale;
		
	}
	
	void Update () 
	{
		if ( Input.GetMouseButtonDown( 0 ) )
		{
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			var hit = new RaycastHit();
			if ( GetComponent<Collider>().Raycast( ray, out hit, 1000f ) ) {
				transform.localScale = _escalaInicial * 1.4f;
				// Invoke looks the method up by its string name, so renaming _finMostrarPulsacion
				// silently stops the restore after 0.3 seconds.
				Invoke("_finMostrarPulsacion",0.3f);
				animacionmates.EmpezarJuego();
				Palpito_script.enabled=false;
				

				}
			}
		}
	

	void _finMostrarPulsacion() {
		transform.localScale =_escalaInicial;
	}
	
}
