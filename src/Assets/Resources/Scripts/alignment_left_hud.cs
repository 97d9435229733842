/*
 * In Awake, moves this object to viewport (0.21, 0.91), 46.6 units from the main camera.
 */
using UnityEngine;


public class alignment_left_hud : MonoBehaviour 
{

	public Vector3 v3Pos;
	void Awake() 
	{
		v3Pos = new Vector3(0.21f, 0.91f, 46.60f);
		transform.position = Camera.main.ViewportToWorldPoint(v3Pos);
	}

}
