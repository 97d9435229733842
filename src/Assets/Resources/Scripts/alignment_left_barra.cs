/*
 * In Awake, moves this object to viewport (0.10, 0.35), 15 units from the main camera.
 */
using UnityEngine;


public class alignment_left_barra : MonoBehaviour 
{

	public Vector3 v3Pos;
	void Awake() 
	{
		v3Pos = new Vector3(0.100f, 0.35f, 15f);
		transform.position = Camera.main.ViewportToWorldPoint(v3Pos);
	}
	
}
