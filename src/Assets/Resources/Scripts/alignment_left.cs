/*
 * In Awake, moves this object to viewport (0.10, 0.9), 87.25 units from the main camera.
 */
using UnityEngine;


public class alignment_left : MonoBehaviour 
{

	public Vector3 v3Pos;
	void Awake() 
	{
		v3Pos = new Vector3(0.10f, 0.9f, 87.25f);
		transform.position = Camera.main.ViewportToWorldPoint(v3Pos);
	}

}
