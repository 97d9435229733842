/*
 * Makes the camera follow a target. Start saves the camera's offset and starting depth, and
 * launches ColocarTod, which sets a target height each frame only while the controller is
 * grounded. LateUpdate eases the camera toward that height, the target's x plus the offset, and
 * the depth positionz. Zoomin adds 8 to the depth, and AlejarZoom restores it after waitTime
 * seconds. Between those two steps, permisoZoomin blocks a second zoom-in.
 */
using System.Collections;
using UnityEngine;

public class CameraControllerScript2 : MonoBehaviour
{
	public GameObject target;
	public CharacterController controller; 
	private Vector3 offset;
	public float positionzini;
	public float positionz;
	private float positionyini;
	private float positiony;
	public float damping = 1;
	public float waitTime = 3.0f;
    public float distanciaAcercar;
    public bool AcercarZoom;
    public bool permisoZoomin = true;
    public int posicionX = 30;
    public int posicionY;
    public bool seguirUrgente;
    private int subidaCamera;
	public Camera camera;
	
	public void Zoomin()
	{
		if (permisoZoomin == true)
		{
			StartCoroutine (AcercarZoom2 ());
		}
	}
	public void ZoomRebote()
	{
		seguirUrgente = true;
	}
	 private IEnumerator AlejarZoom()
	{ 
				yield return new WaitForSeconds (waitTime);
			 positionz = positionzini;
        permisoZoomin = true;
        AcercarZoom = false;
    }
	public void AlejarZoomextra()
	{
		positionz = positionz - 8;
        permisoZoomin = true;
        AcercarZoom = false;
	}
	public void Recolocarcamera()
	{
		positionz = positionzini;
        permisoZoomin = true;
        AcercarZoom = false;
	}
	private IEnumerator AcercarZoom2 ()
	{ 
			// The yield makes the +8 run after Start has stored positionz.
			yield return new WaitForSeconds (0);
			positionz = positionz + 8;
    		AcercarZoom = false;
        	permisoZoomin = false;
			StartCoroutine (AlejarZoom ());
		}
	private IEnumerator ColocarTod(float waitTime) {
		while (true) {
			yield return new WaitForSeconds (waitTime);
			Vector3 screenPos = camera.WorldToScreenPoint(target.transform.position);
			if (controller.isGrounded) {
				seguirUrgente = false;
				damping = 5;
				// Example with offset.y 5: a target at y 10 gives 10 + 5 - 3 = 12, and at y -10 it
				// gives -10 + 5 + 3 = -2.
				positiony = target.transform.position.y + (offset.y - (target.transform.position.y * 0.3f));
			}
			Debug.Log("screen pos" +screenPos.y);
			// Being grounded clears seguirUrgente just above, so this direct follow with damping
			// 16 only happens in the air.
			if (seguirUrgente) {
				damping = 16;
				positiony = target.transform.position.y;			
				Debug.Log("siguiendourgente +  damping" +damping);
			}
	}
}
	void Start ()
	{
		//parte de seguimiento
		offset = transform.position - target.transform.position;
		StartCoroutine(AcercarZoom2 ());
		positionz = transform.position.z;
		positionzini = transform.position.z;
		positionyini = transform.position.y;
		positiony = transform.position.y;
		
		controller = target.GetComponent<CharacterController>();
		StartCoroutine(ColocarTod(0));
	}
	void LateUpdate ()
	{
		transform.position = Vector3.Lerp(transform.position, new Vector3(target.transform.position.x + offset.x, positiony, positionz), Time.deltaTime * damping);
	}	
}
