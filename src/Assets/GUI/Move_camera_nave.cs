using UnityEngine;

// La cámara de la nave pasa de una zona a la siguiente o a la anterior.
public class Move_camera_nave : MonoBehaviour
{
	public int zone = 1;
	public float anchozona = 20f;
	public Vector3 desiredPosition;
	float damping = 3f;

	void Awake () {
		desiredPosition = transform.position;
	}

	void LateUpdate () {
		transform.position = Vector3.Lerp(transform.position, desiredPosition, Time.deltaTime * damping);
	}

	public void Avanzar_zone () {
		zone = zone + 1;
		desiredPosition = new Vector3(desiredPosition.x + anchozona, desiredPosition.y, desiredPosition.z);
		print (gameObject.name + ": zone " + zone);
	}

	public void Retroceder_zone () {
		zone = zone - 1;
		desiredPosition = new Vector3(desiredPosition.x - anchozona, desiredPosition.y, desiredPosition.z);
		print (gameObject.name + ": zone " + zone);
	}
}
