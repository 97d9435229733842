/*
 * In Awake, moves this object to viewport (0.06, 0.76), 87.25 units from the main camera.
 */
using UnityEngine;


public class alignment_left_bt_valora : MonoBehaviour 
{

	public Vector3 v3Pos;
	void Awake() 
	{
		v3Pos = new Vector3(0.06f, 0.76f, 87.25f);
		transform.position = Camera.main.ViewportToWorldPoint(v3Pos);
	}

}
