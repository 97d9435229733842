/*
 * Keeps the camera trailing a target. Start stores the camera's offset from the target and its
 * starting depth, then runs ColocarTod once per frame to pick a height. LateUpdate eases the
 * camera toward that height, the target's x plus the stored offset, and the depth positionz.
 * Zoomin moves the depth forward by 8, and AlejarZoom puts it back after waitTime seconds.
 * ZoomRebote makes the height follow the target directly while it is in the air.
 */
using System.Collections;
using UnityEngine;

public class CameraControllerScript : MonoBehaviour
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
	/// <summary>
	/// Floor for the height offset added to the target's y, so the computed height is never more
	/// than 1 unit below the target.
	/// </summary>
	private float _minOffset = -1;
	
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
		positionz = positionz - 12;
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
			// Yielding first lets Start store positionz before the +8 is added, so the first
			// zoom-in works from the initial depth.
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
				
				// Si el player está por debajo del 0, quiero que la cámara siga al player más de cerca
				if(target.transform.position.y > 0) {
					// Example with offset.y 5: a target at y 10 gives 5 - 3 = 2, so the height is
					// 12; at y 20, 5 - 6 = -1 hits the floor, so the height is 19.
					positiony = target.transform.position.y + Mathf.Max(offset.y - (target.transform.position.y * 0.3f), _minOffset);
				} else {
					positiony = target.transform.position.y + Mathf.Max(offset.y - ((target.transform.position.y + 30) * 0.3f), _minOffset);
				}
			} else if (screenPos.y < 150) {
				damping = 5;
				
				// Si el player está por debajo del 0, quiero que la cámara siga al player más de cerca
				if(target.transform.position.y > 0) {
					positiony = target.transform.position.y + Mathf.Max(offset.y - (target.transform.position.y * 0.3f), _minOffset);
				} else {
					positiony = target.transform.position.y + Mathf.Max(offset.y - ((target.transform.position.y + 30) * 0.3f), _minOffset);
				}
			}
			// The grounded branch clears seguirUrgente first, so this override acts only while the
			// target is airborne.
			if (seguirUrgente) {
				damping = 18;
				positiony = target.transform.position.y;			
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
		Vector3 pos = new Vector3(target.transform.position.x + offset.x, positiony, positionz);
		// Lerp clamps its factor at 1; with damping 5 at 60 frames per second, the camera covers
		// about 8% of the remaining gap each frame.
		transform.position = Vector3.Lerp(transform.position, pos, Time.deltaTime*damping);
	}
}
