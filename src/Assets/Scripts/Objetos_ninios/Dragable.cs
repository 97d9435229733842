/*
 * Lets the player drag this object with the mouse inside a screen margin, and opens the lid on
 * "tapa" when a drag starts. Pressing clears any hint from the inactivity timers on "Ayudas" or
 * "AyudasSumaCuenta", and releasing restarts them; either helper may be absent. Recolocarfuera
 * sets permisosumar on the detector_monedas of "arearecogida" after 0.2 seconds. Start needs both
 * "tapa" and "arearecogida" to exist, or the later calls fail.
 */
using UnityEngine;
using System.Collections;

[RequireComponent (typeof (MeshCollider))]
public class Dragable : MonoBehaviour
{
	private Vector3 screenPoint;
	private Vector3 offset;
	private Vector3 positioninicial;
	public float posicion_raton_x;
	public float posicion_raton_y;
	public GameObject tapa_cofre;
	public Animar_tapa Script_abrirtapa;
	private temporizador_inactividad script_temporizadorCuenta;
	private temporizador_inactividad_sumacuenta script_temporizadorSumaCuenta;
	
	/// <summary>
	/// soltado is false while the object is held: OnMouseDown and OnMouseDrag clear it, and
	/// OnMouseUp sets it.
	/// </summary>
	public bool soltado=true;
	
	public detector_monedas script_detectormonedas;
	
	public GameObject Arearecogida;
	
	// Use this for initialization
	void Start ()
	{
		positioninicial=transform.position;
		tapa_cofre=GameObject.Find ("tapa");
		Script_abrirtapa= tapa_cofre.GetComponent<Animar_tapa>();
		if (GameObject.Find("Ayudas")) {
			// A timer reference is fetched only if its helper exists, and each mouse handler
			// repeats the same Find check before using it.
			script_temporizadorCuenta = GameObject.Find ("Ayudas").GetComponent<temporizador_inactividad> ();
		}
		if (GameObject.Find("AyudasSumaCuenta")) {
			script_temporizadorSumaCuenta=GameObject.Find ("AyudasSumaCuenta").GetComponent<temporizador_inactividad_sumacuenta> ();
		}
		Arearecogida =GameObject.Find ("arearecogida");
		script_detectormonedas=Arearecogida.GetComponent<detector_monedas>();


	}

	void OnMouseDown()
	{
		if (GameObject.Find("Ayudas")) {
			script_temporizadorCuenta.Quitar_ayuda ();
		}
		if (GameObject.Find("AyudasSumaCuenta")) {
			script_temporizadorSumaCuenta.Quitar_ayuda ();
		}
		// screenPoint keeps the object's depth from the camera so the drag stays in a plane at
		// that depth. offset preserves the gap between the object and the cursor, so the object
		// does not snap its center to the pointer.
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		soltado=false;
		Script_abrirtapa.ToOpen();

	
	}
	
	void OnMouseDrag()
	{
		// The cursor is clamped to 30 through width-20 horizontally and 20 through height-40
		// vertically. For example, on an 800-wide screen an x of 790 becomes 780.
		if(Input.mousePosition.x>Screen.width-20){
			posicion_raton_x=Screen.width-20;

		}
		
		else if(Input.mousePosition.x<30){
			posicion_raton_x=30;

			
		}
		else{
			posicion_raton_x=Input.mousePosition.x;
			
		}
		
		
		if(Input.mousePosition.y<20){
			posicion_raton_y=20;
		}
		
		else if(Input.mousePosition.y>Screen.height-40){
			posicion_raton_y=Screen.height-40;
		}
		else{
			posicion_raton_y=Input.mousePosition.y;
		}
		
		Vector3 posicion=new Vector3(posicion_raton_x, posicion_raton_y, screenPoint.z);
		
		soltado=false;
		transform.position = Camera.main.ScreenToWorldPoint(posicion) + offset;
	}
	
	void OnMouseUp(){
		Debug.Log("he soltadomouse up");
		transform.position=new Vector3(transform.position.x+0.2f,transform.position.y,transform.position.z);
		transform.position=new Vector3(transform.position.x-0.2f,transform.position.y,transform.position.z);
		soltado=true;
		
		if (GameObject.Find("Ayudas")) {
			script_temporizadorCuenta.Reinicializar_temporizador ();
		}
		if(GameObject.Find("AyudasSumaCuenta")){
			script_temporizadorSumaCuenta.Reinicializar_temporizador ();
		}
		
	}
	
	/// <summary>
	/// Permission is granted only after the 0.2 second wait, and nothing in this class sets it back
	/// to false.
	/// </summary>
	public void Recolocarfuera(){
		StartCoroutine(DarPermiso(0.2f));
	}
	
	IEnumerator DarPermiso(float timing)
	{
		yield return new WaitForSeconds(timing);
		script_detectormonedas.permisosumar=true;
		
	}
}
