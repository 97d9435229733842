/*
 * In Awake, moves this object to viewport (0.94, 0.80), 87.25 units from the main camera.
 */
using UnityEngine;


public class alignment_right_repetirintro : MonoBehaviour 
{

	public Vector3 v3Pos;
	void Awake() 
	{
		v3Pos = new Vector3(0.940f, 0.80f, 87.25f);
		transform.position = Camera.main.ViewportToWorldPoint(v3Pos);
	}

}
