/*
 * In Awake, moves this object to viewport (0.04, 0.94), 87.25 units from the main camera.
 */
using UnityEngine;


public class alignment_left_configura : MonoBehaviour 
{

	public Vector3 v3Pos;
	void Awake() 
	{
		v3Pos = new Vector3(0.04f, 0.94f, 87.25f);
		transform.position = Camera.main.ViewportToWorldPoint(v3Pos);
	}

}
